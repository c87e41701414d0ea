/*
 * Shows a Yes/No dialog for sending the score. Yes runs sendData, which posts the player name,
 * polls PlayerPrefs flags, posts Overall Score and then loads the HiScores scene. No hides this
 * dialog and sends Active to formGUI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class JS_ConfirmSendData : MonoBehaviour
{
	public GUISkin customSkin;

	public bool sendEnable;

	public GameObject formGUI;

	public Transform warningGUI;

	private iXHighScoreBinding hs;

	public JS_ConfirmSendData()
	{
		sendEnable = true;
	}

	public virtual void Start()
	{
		hs = (iXHighScoreBinding)FindObjectOfType(typeof(iXHighScoreBinding));
	}

	public virtual void OnGUI()
	{
		GUI.enabled = sendEnable;
		GUI.skin = customSkin;
		GUI.Box(new Rect(10, 440, 460, 140), "Confirm Send Score");
		if (GUI.Button(new Rect(80, 510, 120, 60), "Yes"))
		{
			StartCoroutine(sendData());
			// From the next OnGUI both buttons are greyed out, so a second upload cannot start.
			sendEnable = false;
		}
		if (GUI.Button(new Rect(285, 510, 120, 60), "No"))
		{
			transform.gameObject.active = false;
			formGUI.SendMessage("Active");
		}
	}

	public virtual IEnumerator sendData()
	{
		print("beep");
		StartCoroutine(hs.postPlayerName(PlayerPrefs.GetString("Player Name"), "idAndroid", "lg", 1));
		// Polls every 0.1 seconds until either flag reaches 1; a Network value below 1 shows
		// warningGUI and ends the coroutine, leaving the buttons disabled.
		while (PlayerPrefs.GetInt("Player Exsist") < 1 && PlayerPrefs.GetInt("Add Player") < 1)
		{
			if (PlayerPrefs.GetInt("Network") < 1)
			{
				warningGUI.gameObject.active = true;
				yield break;
			}
			yield return new WaitForSeconds(0.1f);
		}
		StartCoroutine(hs.postPlayerScore(PlayerPrefs.GetString("Player Name"), PlayerPrefs.GetInt("Overall Score").ToString(), "1"));
		while (PlayerPrefs.GetInt("Score Send") < 1)
		{
			if (PlayerPrefs.GetInt("Network") < 1)
			{
				warningGUI.gameObject.active = true;
				yield break;
			}
			yield return new WaitForSeconds(0.1f);
		}
		Application.LoadLevel("HiScores");
	}

	public virtual void Main()
	{
	}
}
