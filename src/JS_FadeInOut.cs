/*
 * From Awake, lowers the renderer's material alpha from temp down to 0 at 0.5 per second. FadeOut,
 * once started, waits 3 seconds and raises it at the same rate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class JS_FadeInOut : MonoBehaviour
{
	public float temp;

	public JS_FadeInOut()
	{
		temp = 5;
	}

	public virtual void Awake()
	{
		StartCoroutine(FadeIn());
	}

	public virtual IEnumerator FadeIn()
	{
		// From the default temp of 5, the loop runs about 10 seconds before alpha reaches 0.
		while (temp >= 0)
		{
			temp -= 0.5f * Time.deltaTime;
			Color color = renderer.material.color;
			color.a = temp;
			renderer.material.color = color;
			yield return null;
		}
		Color color2 = renderer.material.color;
		color2.a = 0;
		renderer.material.color = color2;
	}

	public virtual IEnumerator FadeOut()
	{
		yield return new WaitForSeconds(3);
		while (temp <= 1)
		{
			temp += 0.5f * Time.deltaTime;
			Color color = renderer.material.color;
			color.a = temp;
			renderer.material.color = color;
			yield return null;
		}
		Color color2 = renderer.material.color;
		color2.a = 1.5f;
		renderer.material.color = color2;
	}

	public virtual void Main()
	{
	}
}
