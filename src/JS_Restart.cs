/*
 * Starts a five-second timer as soon as the object wakes and then loads the "WinLose" scene. No
 * input can cancel the timer.
 */
using System;
using UnityEngine;

[Serializable]
public class JS_Restart : MonoBehaviour
{
	public virtual void Awake()
	{
		StartCoroutine(restart());
	}

	public virtual System.Collections.IEnumerator restart()
	{
		yield return new WaitForSeconds(5);
		Application.LoadLevel("WinLose");
	}

	public static void Main()
	{
	}
}
