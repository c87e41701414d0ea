/*
 * Moves at bulletSpeed along local z and 4 units per second down local y, and destroys itself
 * after 5 seconds.
 */
using System;
using UnityEngine;
[Serializable]
public class JS_EnemyBullet : MonoBehaviour
{
	public float bulletSpeed;

	public virtual void Start()
	{
		UnityEngine.Object.Destroy(gameObject, 5);
	}

	public virtual void Update()
	{
		transform.Translate(new Vector3(0, -4, bulletSpeed) * Time.deltaTime);
	}

	public virtual void Main()
	{
	}
}
