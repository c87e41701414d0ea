/*
 * Follows targetPoint each frame on x and z and never changes y. It clamps x between kairysisRezis
 * and desinysisRezis, and z between apatinisRezis and virsutinisRezis.
 */
using System;
using UnityEngine;
[Serializable]
public class JS_Camera : MonoBehaviour
{
	public float virsutinisRezis;

	public float apatinisRezis;

	public float kairysisRezis;

	public float desinysisRezis;

	public Transform targetPoint;

	public virtual void Update()
	{
		if (targetPoint.position.x >= desinysisRezis)
		{
			transform.position = new Vector3(desinysisRezis, transform.position.y, transform.position.z);
		}
		else if (targetPoint.position.x <= kairysisRezis)
		{
			transform.position = new Vector3(kairysisRezis, transform.position.y, transform.position.z);
		}
		else
		{
			transform.position = new Vector3(targetPoint.position.x, transform.position.y, transform.position.z);
		}
		// The camera keeps 15 units ahead of the target on z; for example, target z 10 with limits
		// 0 to 20 gives 25, which is clamped to 20.
		if (targetPoint.position.z + 15 >= virsutinisRezis)
		{
			transform.position = new Vector3(transform.position.x, transform.position.y, virsutinisRezis);
		}
		else if (targetPoint.position.z + 15 <= apatinisRezis)
		{
			transform.position = new Vector3(transform.position.x, transform.position.y, apatinisRezis);
		}
		else
		{
			transform.position = new Vector3(transform.position.x, transform.position.y, targetPoint.position.z + 15);
		}
	}

	public virtual void Main()
	{
	}
}
