/*
 * Spins its transform about its local forward axis at rotSpeed degrees per second, scaled by
 * Time.deltaTime so the speed does not depend on frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public class JS_Propeller : MonoBehaviour
{
	public float rotSpeed;

	public virtual void Update()
	{
		transform.Rotate(Vector3.forward, rotSpeed * Time.deltaTime);
	}

	public static void Main()
	{
	}
}
