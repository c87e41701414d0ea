/*
 * Places a 100-pixel button near the lower right and sends Fire to playerObj when touched, or
 * while left Control is held with no touches.
 */
using System;
using UnityEngine;
[Serializable]
public class JS_FireButton : MonoBehaviour
{
	public GameObject playerObj;

	public int touchCount;

	public virtual void Start()
	{
		guiTexture.pixelInset = new Rect(Screen.width - 140, 50, 100, 100);
	}

	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				// Only Stationary touches count, so a touch that is moving or just began fires
				// nothing that frame.
				if (touch.phase == TouchPhase.Stationary && guiTexture.HitTest(touch.position) && playerObj != null)
				{
					playerObj.SendMessage("Fire");
				}
			}
		}
		else if (Input.GetKey(KeyCode.LeftControl) && playerObj != null)
		{
			playerObj.SendMessage("Fire");
		}
	}

	public virtual void Main()
	{
	}
}
