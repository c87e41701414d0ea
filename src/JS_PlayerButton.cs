/*
 * Runs the score-entry screen. Start resets the submit flags, runs countBonus to turn the stored
 * bonus into points and an overall score, and loads the saved name or "Unnamed". OnGUI shows the
 * scores, opens the touch keyboard from the name button, and on submit hides wrnObject, shows
 * confirmObject and disables the GUI until Active is called. Update checks the finished keyboard
 * text. Text over ten characters raises the warning. Otherwise it writes the current label to
 * "Player Name" and then replaces the label with the keyboard text.
 */
using System;
using UnityEngine;

[Serializable]
public class JS_PlayerButton : MonoBehaviour
{
	public string inputText = "text";
	public string plrScore = "0";
	public string timeScore = "0";
	public int overallScore;
	public int temp;
	/// <summary>
	/// Lets a too-long entry raise the warning only once. It is re-armed when a name of ten or
	/// fewer characters is accepted.
	/// </summary>
	public bool canWarn = true;
	public GUISkin customSkin;
	private TouchScreenKeyboard keyboard;
	public Transform confirmObject;
	public GameObject wrnObject;
	/// <summary>
	/// Feeds GUI.enabled, so clearing it greys out both buttons drawn after that line. Only Active
	/// sets it back.
	/// </summary>
	public bool submitEnable = true;

	public virtual void Start()
	{
		PlayerPrefs.SetInt("Player Exsist", 0);
		PlayerPrefs.SetInt("Add Player", 0);
		PlayerPrefs.SetInt("Score Send", 0);
		PlayerPrefs.SetInt("Network", 1);
		if (PlayerPrefs.GetInt("Player Score") != null)
		{
			plrScore = PlayerPrefs.GetInt("Player Score").ToString();
		}
		countBonus();
		if (PlayerPrefs.GetString("Player Name") != null)
		{
			if (PlayerPrefs.GetString("Player Name") == string.Empty)
			{
				inputText = "Unnamed";
			}
			else
			{
				inputText = PlayerPrefs.GetString("Player Name");
			}
		}
		else
		{
			inputText = "Unnamed";
		}
	}

	/// <summary>
	/// "Bonus Score" holds the bonus time added up by JS_ScoreCollector. On a win: 40 gives 3000 -
	/// 10 * 100 = 2000, and 30 gives 3000. On a loss: 35 gives (30 - 35) * 100 = -500, and 30 or
	/// less gives 0. Any other "Game Win" value keeps the previous temp.
	/// </summary>
	public virtual void countBonus()
	{
		if (PlayerPrefs.GetInt("Bonus Score") != null)
		{
			if (PlayerPrefs.GetInt("Game Win") != null)
			{
				if (PlayerPrefs.GetInt("Game Win") == 1)
				{
					temp = 3000 - (PlayerPrefs.GetInt("Bonus Score") - 30) * 100;
				}
				else if (PlayerPrefs.GetInt("Game Win") == 0)
				{
					if (PlayerPrefs.GetInt("Bonus Score") > 30)
					{
						temp = (30 - PlayerPrefs.GetInt("Bonus Score")) * 100;
					}
					else
					{
						temp = 0;
					}
				}
			}
			// The raw count is replaced by the converted points, so calling countBonus a second
			// time would convert an already converted number.
			PlayerPrefs.SetInt("Bonus Score", temp);
			timeScore = PlayerPrefs.GetInt("Bonus Score").ToString();
		}
		// For example, a Player Score of 500 plus a converted bonus of 2000 stores 2500 as
		// "Overall Score", which JS_HiScores later displays.
		overallScore = PlayerPrefs.GetInt("Player Score") + PlayerPrefs.GetInt("Bonus Score");
		PlayerPrefs.SetInt("Overall Score", overallScore);
	}

	public virtual void OnGUI()
	{
		GUI.skin = customSkin;
		GUI.Box(new Rect(10, 20, 460, 400), "Enter Name Below");
		GUI.Label(new Rect(20, 170, 440, 60), "Your Scrore: " + plrScore);
		GUI.Label(new Rect(20, 220, 440, 60), "Time Bonus: " + timeScore);
		GUI.Label(new Rect(20, 270, 440, 60), "Overal Score: " + overallScore);
		GUI.enabled = submitEnable;
		if (GUI.Button(new Rect(20, 100, 440, 60), inputText))
		{
			keyboard = TouchScreenKeyboard.Open(inputText);
		}
		if (GUI.Button(new Rect(20, 340, 440, 60), "Submit Your Score"))
		{
			wrnObject.gameObject.active = false;
			confirmObject.gameObject.active = true;
			submitEnable = false;
		}
	}

	public virtual void Active()
	{
		submitEnable = true;
	}

	public virtual void Update()
	{
		if (keyboard != null && keyboard.done)
		{
			if (keyboard.text.Length > 10)
			{
				if (!wrnObject.gameObject.active && canWarn)
				{
					wrnObject.gameObject.active = true;
					canWarn = false;
					print("activate");
				}
			}
			else
			{
				wrnObject.gameObject.active = false;
				PlayerPrefs.SetString("Player Name", inputText);
				inputText = keyboard.text;
				canWarn = true;
			}
		}
	}

	public static void Main()
	{
	}
}
