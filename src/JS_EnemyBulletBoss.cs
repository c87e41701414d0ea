/*
 * Moves along its local forward axis at bulletSpeed units per second and destroys itself 5 seconds
 * after Start.
 */
using System;
using UnityEngine;
[Serializable]
public class JS_EnemyBulletBoss : MonoBehaviour
{
	public float bulletSpeed;

	public virtual void Start()
	{
		UnityEngine.Object.Destroy(gameObject, 5);
	}

	public virtual void Update()
	{
		transform.Translate(Vector3.forward * bulletSpeed * Time.deltaTime);
	}

	public virtual void Main()
	{
	}
}
