/*
 * Places its GUI texture once at start as a 100 by 100 pixel square, inset 140 pixels in from the
 * screen width.
 */
using System;
using UnityEngine;

[Serializable]
public class JS_HoodPos : MonoBehaviour
{
	public virtual void Start()
	{
		guiTexture.pixelInset = new Rect(Screen.width - 140, 50, 100, 100);
	}

	public static void Main()
	{
	}
}
