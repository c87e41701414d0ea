/*
 * Keeps a boss turret idle until it is sent Ready, then has it track the object named PlayerTarget
 * and fire slow paired bursts. Ready sets activate and starts Prepare. Prepare ramps the turn rate
 * before it allows shooting and sends Ready to the four Engine objects. Deactivate stops tracking
 * and new bursts and parks the turret at local (270, 0, 0).
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class JS_BossPlane_MidleGun : MonoBehaviour
{
	public GameObject targetPoint;

	public int angle2target;

	public bool canShoot;

	public Transform shootPoint1;

	public Transform shootPoint2;

	public GameObject bulletPrefab;

	public GameObject clone;

	public GameObject Engine1;

	public GameObject Engine2;

	public GameObject Engine3;

	public GameObject Engine4;

	public AudioClip shootSound;

	public float dist;

	public float needDist;

	public bool stop;

	public bool activate;

	public float gunSpeed;

	public virtual void Awake()
	{
		targetPoint = GameObject.Find("PlayerTarget");
	}

	public virtual void Update()
	{
		if (activate)
		{
			Quaternion quaternion = Quaternion.LookRotation(targetPoint.transform.position - transform.position);
			angle2target = (int)quaternion.eulerAngles.y;
			// The turret turns toward a world yaw 180 degrees off the look direction, with x and z
			// zeroed. The Slerp factor grows with gunSpeed: at gunSpeed 3 and 60 frames per
			// second, it closes 5% of the remaining gap each frame.
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, angle2target + 180, 0), gunSpeed * Time.deltaTime);
			if (canShoot)
			{
				// StartCoroutine runs Shooting up to its first yield, clearing canShoot at once,
				// so no second burst overlaps.
				StartCoroutine(Shooting());
			}
		}
	}

	public virtual IEnumerator Shooting()
	{
		if (canShoot)
		{
			canShoot = false;
			clone = (GameObject)Instantiate(bulletPrefab, shootPoint1.position, shootPoint1.rotation);
			clone = (GameObject)Instantiate(bulletPrefab, shootPoint2.position, shootPoint2.rotation);
			audio.PlayOneShot(shootSound);
			yield return new WaitForSeconds(1);
			clone = (GameObject)Instantiate(bulletPrefab, shootPoint1.position, shootPoint1.rotation);
			clone = (GameObject)Instantiate(bulletPrefab, shootPoint2.position, shootPoint2.rotation);
			audio.PlayOneShot(shootSound);
			yield return new WaitForSeconds(1);
			clone = (GameObject)Instantiate(bulletPrefab, shootPoint1.position, shootPoint1.rotation);
			clone = (GameObject)Instantiate(bulletPrefab, shootPoint2.position, shootPoint2.rotation);
			audio.PlayOneShot(shootSound);
			// A cycle is three pairs 1 s apart plus a 3 s rest, 5 s for six bullets. A burst still
			// running when Deactivate is called finishes and sets canShoot again.
			yield return new WaitForSeconds(3);
			canShoot = true;
		}
	}

	public virtual void Ready()
	{
		activate = true;
		StartCoroutine(Prepare());
	}

	public virtual void Deactivate()
	{
		activate = false;
		Vector3 euler = transform.localEulerAngles;
		euler.x = 270;
		transform.localEulerAngles = euler;
		euler = transform.localEulerAngles;
		euler.y = 0;
		transform.localEulerAngles = euler;
		euler = transform.localEulerAngles;
		euler.z = 0;
		transform.localEulerAngles = euler;
	}

	public virtual IEnumerator Prepare()
	{
		gunSpeed = 0;
		// At 0.5 per second, gunSpeed takes about 6 s to reach 3. A second Ready during this loop
		// starts another Prepare on the same gunSpeed, resetting it to 0.
		while (gunSpeed < 3)
		{
			gunSpeed += 0.5f * Time.deltaTime;
			yield return null;
		}
		canShoot = true;
		Engine1.SendMessage("Ready");
		Engine2.SendMessage("Ready");
		Engine3.SendMessage("Ready");
		Engine4.SendMessage("Ready");
	}

	public virtual void Main()
	{
	}
}
