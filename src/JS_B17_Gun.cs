/*
 * Turns a gun toward the object named PlayerTarget every frame and, once that target first comes
 * within needDist, fires bursts that repeat with no further distance checks. Update arms canShoot
 * through the one-time stop latch and starts Shooting. Shooting clears canShoot while it runs and
 * sets it again at the end of each burst, which re-arms Update.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class JS_B17_Gun : MonoBehaviour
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
		// Only the yaw of the look rotation is kept, cut to whole degrees and written into local
		// z; a target straight along world +x gives 90.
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
			// StartCoroutine runs Shooting up to its first yield at once, so canShoot is already
			// false before the next frame and only one burst runs at a time.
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
			// A full cycle is three pairs 0.2 s apart and this 2 s pause: about 2.4 s for six
			// bullets. clone ends up holding only the last bullet made.
			yield return new WaitForSeconds(2);
			canShoot = true;
		}
	}

	public virtual void Main()
	{
	}
}
