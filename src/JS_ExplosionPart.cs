/*
 * Flies forward while slowing down. After lifeTime it stops its Smokes and Fire child emitters,
 * waits one more second, detaches its children and destroys itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class JS_ExplosionPart : MonoBehaviour
{
	public float moveSpeed;

	public float slowDown;

	public float lifeTime;

	public float alphaSpeed;

	public Transform smokes;

	public Transform fire;

	public virtual void Awake()
	{
		StartCoroutine(death());
	}

	public virtual void Update()
	{
		// Speed drops by slowDown per second only while above 1, so it can end just under 1 and
		// then stays there.
		if (moveSpeed > 1)
		{
			moveSpeed -= slowDown * Time.deltaTime;
		}
		transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime, Space.Self);
	}

	public virtual IEnumerator death()
	{
		yield return new WaitForSeconds(lifeTime);
		smokes = transform.Find("Smokes");
		ParticleEmitter emitter = (ParticleEmitter)smokes.GetComponent(typeof(ParticleEmitter));
		emitter.emit = false;
		fire = transform.Find("Fire");
		emitter = (ParticleEmitter)fire.GetComponent(typeof(ParticleEmitter));
		emitter.emit = false;
		yield return new WaitForSeconds(1);
		// Children detached here are not destroyed along with this object.
		transform.DetachChildren();
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
