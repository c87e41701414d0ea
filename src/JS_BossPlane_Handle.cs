/*
 * Drives a boss plane that flies in along world z, stops near z -16 and weaves, and unlocks its
 * weapons as ApplyDamage lowers health from 11. At health 7, Update starts bigGun, which lowers
 * dangtis and swings midleGun into place before sending it Ready. At 2, Update sends Ready to
 * midleGunTrigger. At 0, it decrements the shared JS_GameControl.B17count and starts a falling
 * exit that destroys the object past z 15.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class JS_BossPlane_Handle : MonoBehaviour
{
	public int health;

	public int test;

	public float rotate;

	public float moveSpeed;

	public float posukis;

	public float posukioGreitis;

	public float posukioDydis;

	public bool darytPosuki;

	public float esamasPosukioDydis;

	public int puse;

	public GameObject dangtis;

	public GameObject midleGun;

	public GameObject midleGunTrigger;

	public float temp;

	public float kampas;

	public JS_BossPlane_Handle()
	{
		health = 11;
		darytPosuki = true;
	}

	public virtual void Update()
	{
		if (transform.position.z > -30)
		{
			moveSpeed = 10;
		}
		if (transform.position.z > -20)
		{
			moveSpeed = 5;
		}
		if (transform.position.z > -16)
		{
			moveSpeed = 0;
		}
		test = health;
		// Each stage fires only when Update sees that exact value. The extra decrement moves
		// health off it so the stage doesn't repeat next frame. Two hits in one frame that step
		// past 7 or 2 skip that stage.
		if (health == 7)
		{
			StartCoroutine(bigGun());
			health--;
		}
		if (health == 2)
		{
			midleGunTrigger.SendMessage("Ready");
			health--;
		}
		if (health == 0)
		{
			JS_GameControl.B17count -= 1;
			health = -1;
		}
		if (health < 1)
		{
			transform.Translate(new Vector3(0.5f * puse, -3, 2) * Time.deltaTime, Space.World);
			Vector3 euler = transform.localEulerAngles;
			euler.z = -rotate;
			transform.localEulerAngles = euler;
			// This boss shrinks far more slowly than the bomber: 0.05 per second.
			transform.localScale -= new Vector3(0.05f, 0.05f, 0.05f) * Time.deltaTime;
			rotate += 3 * puse * Time.deltaTime;
			if (transform.position.z > 15)
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
		else
		{
			if (posukis < esamasPosukioDydis && darytPosuki)
			{
				posukis += posukioGreitis * Time.deltaTime;
			}
			if (posukis > esamasPosukioDydis)
			{
				darytPosuki = false;
				puse = -1;
				esamasPosukioDydis = posukioDydis + UnityEngine.Random.value;
			}
			if (posukis < -esamasPosukioDydis)
			{
				darytPosuki = true;
				puse = 1;
				esamasPosukioDydis = posukioDydis + UnityEngine.Random.value;
			}
			if (posukis > -esamasPosukioDydis && !darytPosuki)
			{
				posukis -= posukioGreitis * Time.deltaTime;
			}
			Vector3 euler = transform.localEulerAngles;
			euler.z = posukis;
			transform.localEulerAngles = euler;
			transform.Translate(new Vector3(-posukis, 0, moveSpeed) * Time.deltaTime, Space.World);
		}
	}

	public virtual void ApplyDamage()
	{
		// There is no floor at zero here. Going from 1 straight past 0 in one frame skips the
		// count decrement, although the death branch still runs because it only needs health below
		// 1.
		health--;
	}

	public virtual IEnumerator bigGun()
	{
		// temp first counts seconds: about 8 s of dangtis moving down 1 unit per second in its own
		// space, so roughly 8 units.
		temp = 0;
		while (8 > temp)
		{
			temp = temp + 1 * Time.deltaTime;
			dangtis.transform.Translate(Vector3.down * Time.deltaTime, Space.Self);
			yield return null;
		}
		// Next, temp tracks an angle from 270 at the same 20 per second as the rotation. midleGun
		// turns about 179 degrees over roughly 9 s and is then set exactly to x 450, the same as
		// 90.
		temp = 270;
		while (449 > temp)
		{
			temp = temp + 20 * Time.deltaTime;
			midleGun.transform.Rotate(Vector3.right * 20 * Time.deltaTime);
			yield return null;
		}
		Vector3 gunEuler = midleGun.transform.localEulerAngles;
		gunEuler.x = 450;
		midleGun.transform.localEulerAngles = gunEuler;
		// This reaches JS_BossPlane_MidleGun.Ready if that component is on midleGun.
		midleGun.SendMessage("Ready");
	}

	public virtual void Main()
	{
	}
}
