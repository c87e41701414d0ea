/*
 * Acts as one damageable part of a boss. Once Ready is called, player bullets lower its health. At
 * zero it spawns explosion, light and fire effects, notifies myParent and the score object, then
 * destroys itself.
 */
using System;
using UnityEngine;
[Serializable]
public class JS_BossPlane_EngineTrigger : MonoBehaviour
{
	public Transform explosionPoint;

	public Transform firePoint;

	public GameObject explosionPrefab;

	public GameObject firePrefab;

	public GameObject lightPrefab;

	public Transform lightPlace;

	public GameObject impacPrefab;

	public int health;

	public GameObject clone;

	public GameObject myParent;

	public bool hurtable;

	public GameObject scoreObject;

	/// <summary>
	/// Ten player hits destroy it unless the inspector sets another value.
	/// </summary>
	public JS_BossPlane_EngineTrigger()
	{
		health = 10;
	}

	public virtual void Start()
	{
		scoreObject = GameObject.Find("ScoreControl");
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "PlayerBullet1" && hurtable)
		{
			health = health - 1;
			clone = (GameObject)Instantiate(impacPrefab, other.transform.position, Quaternion.identity);
			UnityEngine.Object.Destroy(other.gameObject);
			// The equality test means only the hit taking health from 1 to 0 triggers this; a
			// start value of 0 or less never does.
			if (health == 0)
			{
				clone = (GameObject)Instantiate(explosionPrefab, explosionPoint.position, Quaternion.identity);
				clone = (GameObject)Instantiate(lightPrefab, lightPlace.position, Quaternion.identity);
				clone = (GameObject)Instantiate(firePrefab, firePoint.position, Quaternion.identity);
				clone.transform.parent = firePoint;
				clone.name = "Fire";
				myParent.SendMessage("ApplyDamage");
				scoreObject.SendMessage("addScore", 400);
				UnityEngine.Object.Destroy(transform.gameObject);
			}
		}
	}

	public virtual void Ready()
	{
		hurtable = true;
	}

	public virtual void Main()
	{
	}
}
