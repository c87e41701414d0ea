/*
 * Destroys its game object lifeTime seconds after Awake, first decrementing the shared counter
 * JS_GameControl.AECcount.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class JS_AEC_SelfDestruct : MonoBehaviour
{
	public float lifeTime;

	public virtual void Awake()
	{
		StartCoroutine(Timer());
	}

	public virtual IEnumerator Timer()
	{
		yield return new WaitForSeconds(lifeTime);
		// Awake starts this timer once, so each instance lowers the count once.
		JS_GameControl.AECcount -= 1;
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
