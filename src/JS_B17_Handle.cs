/*
 * Flies a bomber forward along world z with a side-to-side bank and slows it in steps as it nears
 * stopPoint. Once ApplyDamage has taken health to zero, Update decrements the shared
 * JS_GameControl.B17count once. It then plays a falling, rolling, shrinking exit and destroys the
 * object after it passes z 30.
 */
using System;
using UnityEngine;

[Serializable]
public class JS_B17_Handle : MonoBehaviour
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

	public float stopPoint;

	public JS_B17_Handle()
	{
		health = 4;
		darytPosuki = true;
	}

	public virtual void Update()
	{
		// The checks run in rising order, so the last one that holds wins. With stopPoint 50 and z
		// 47, the 30, 40 and 45 checks pass and moveSpeed ends at 3. Below stopPoint - 20,
		// moveSpeed keeps its set value.
		if (transform.position.z > stopPoint - 20)
		{
			moveSpeed = 10;
		}
		if (transform.position.z > stopPoint - 10)
		{
			moveSpeed = 5;
		}
		if (transform.position.z > stopPoint - 5)
		{
			moveSpeed = 3;
		}
		if (transform.position.z > stopPoint - 2)
		{
			moveSpeed = 1;
		}
		if (transform.position.z > stopPoint)
		{
			moveSpeed = 0;
		}
		test = health;
		// The count is decremented once. Setting -1 stops a repeat; ApplyDamage stops at 0, so parts
		// lost in the same frame can't step past it.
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
			transform.localScale -= new Vector3(0.7f, 0.7f, 0.7f) * Time.deltaTime;
			// puse is the side of the last bank reversal, so it sets the drift and roll direction.
			// While it is still 0, the plane sinks without drifting sideways or rolling.
			rotate += 3 * puse * Time.deltaTime;
			if (transform.position.z > 30)
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
		else
		{
			// posukis swings between plus and minus esamasPosukioDydis, moving at posukioGreitis
			// per second. At each end the direction flips and the limit is redrawn as posukioDydis
			// plus Random.value (0 to 1).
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
			// The bank angle also sets the sideways speed, along world x so the bank doesn't tilt it downward.
			transform.Translate(new Vector3(-posukis, 0, moveSpeed) * Time.deltaTime, Space.World);
		}
	}

	public virtual void ApplyDamage()
	{
		if (health > 0)
		{
			health--;
		}
	}

	public virtual void SetPoint(float zPos)
	{
		// Sets the z that the speed steps in Update count down to.
		stopPoint = zPos;
	}

	public virtual void Main()
	{
	}
}
