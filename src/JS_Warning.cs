/*
 * Shows a "No Network" panel with a Retry button. Pressing Retry sets "Network" back to 1, sends
 * "sendData" to confirmButton, and then deactivates this object so the panel disappears until it
 * is turned on again.
 */
using System;
using UnityEngine;

[Serializable]
public class JS_Warning : MonoBehaviour
{
	public GUISkin customSkin;
	public Texture aTexture;
	public GameObject confirmButton;

	public virtual void OnGUI()
	{
		GUI.skin = customSkin;
		GUI.Box(new Rect(10, 600, 460, 140), string.Empty);
		GUI.DrawTexture(new Rect(46, 614, 44, 40), aTexture, UnityEngine.ScaleMode.StretchToFill, true, 10f);
		GUI.Label(new Rect(100, 606, 440, 60), "Warning! No Network.");
		if (GUI.Button(new Rect(160, 670, 140, 60), "Retry"))
		{
			PlayerPrefs.SetInt("Network", 1);
			confirmButton.SendMessage("sendData");
			transform.gameObject.active = false;
		}
	}

	public static void Main()
	{
	}
}
