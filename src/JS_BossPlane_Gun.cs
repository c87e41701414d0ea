/*
 * Aims a boss plane gun at the object named PlayerTarget each frame and, from the first time the
 * target is within needDist, fires repeating bursts. Update arms canShoot once through the stop
 * latch and starts Shooting. Shooting clears the flag while a burst runs and restores it
 * afterwards, so only one burst runs at a time.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class JS_BossPlane_Gun : MonoBehaviour
{
	public GameObject targetPoint;

	public int angle2target;

	public bool canShoot;

	public Transform shootPoint1;

	public Transform shootPoint2;

	public GameObject bulletPrefab;

	public GameObject clone;

	public AudioClip shootSound;

	public float dist;

	public float needDist;

	public bool stop;

	public virtual void Awake()
	{
		targetPoint = GameObject.Find("PlayerTarget");
	}

	public virtual void Update()
	{
		Quaternion quaternion = Quaternion.LookRotation(targetPoint.transform.position - transform.position);
		// The yaw of the look rotation, cut to whole degrees, becomes local z; a target along
		// world +x gives 90.
		angle2target = (int)quaternion.eulerAngles.y;
		Vector3 euler = transform.localEulerAngles;
		euler.z = angle2target;
		transform.localEulerAngles = euler;
		dist = Vector3.Distance(targetPoint.transform.position, transform.position);
		if (dist < needDist && !stop)
		{
			canShoot = true;
			stop = true;
		}
		if (canShoot)
		{
			// Shooting clears canShoot before its first yield, and StartCoroutine runs it up to
			// that point at once, so the next frame starts nothing new.
			StartCoroutine(Shooting());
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
			yield return new WaitForSeconds(0.2f);
			clone = (GameObject)Instantiate(bulletPrefab, shootPoint1.position, shootPoint1.rotation);
			clone = (GameObject)Instantiate(bulletPrefab, shootPoint2.position, shootPoint2.rotation);
			audio.PlayOneShot(shootSound);
			yield return new WaitForSeconds(0.2f);
			clone = (GameObject)Instantiate(bulletPrefab, shootPoint1.position, shootPoint1.rotation);
			clone = (GameObject)Instantiate(bulletPrefab, shootPoint2.position, shootPoint2.rotation);
			audio.PlayOneShot(shootSound);
			// Random.value makes the pause 1 to 2 s, so a six-bullet cycle lasts 1.4 to 2.4 s.
			yield return new WaitForSeconds(1 + UnityEngine.Random.value);
			canShoot = true;
		}
	}

	public virtual void Main()
	{
	}
}
