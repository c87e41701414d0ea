/*
 * Draws a fixed panel near the bottom of the screen while its object is active. The panel warns
 * that a name is too long, and its ten-character limit matches the keyboard check in
 * JS_PlayerButton.
 */
using System;
using UnityEngine;

[Serializable]
public class JS_NameWarning : MonoBehaviour
{
	public GUISkin customSkin;
	public Texture aTexture;

	public virtual void OnGUI()
	{
		GUI.skin = customSkin;
		GUI.Box(new Rect(10, 600, 460, 140), string.Empty);
		GUI.DrawTexture(new Rect(46, 614, 44, 40), aTexture, UnityEngine.ScaleMode.StretchToFill, true, 10f);
		GUI.Label(new Rect(100, 606, 440, 60), "Warning! Name to long.");
		GUI.Label(new Rect(120, 666, 440, 60), "Max 10 characters.");
	}

	public static void Main()
	{
	}
}
