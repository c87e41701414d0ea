/*
 * Places the title GUI texture once at start as a 480 by 240 inset whose bottom edge sits 260
 * pixels below the screen height.
 */
using System;
using UnityEngine;

[Serializable]
public class JS_Title : MonoBehaviour
{
	public virtual void Start()
	{
		guiTexture.pixelInset = new Rect(0, Screen.height - 260, 480, 240);
	}

	public static void Main()
	{
	}
}
