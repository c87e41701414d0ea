/*
 * Destroys any PlayerBullet1-tagged object entering its trigger and leaves other colliders alone.
 */
using System;
using UnityEngine;
[Serializable]
public class JS_BulletKiller : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "PlayerBullet1")
		{
			UnityEngine.Object.Destroy(other.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
