/*
 * Shows a top-ten board and the player's own row, using the iXHighScoreBinding found in the scene.
 * Start resets the "Global Data" and "Actual Data" flags and asks the binding for the global list.
 * collectData polls once a second until "Global Data" reaches 1, then parses sResultPostReturn
 * into slots 0 to 9. The shared counter i drives the order: at 10, Update asks for the stored
 * player's rank, and actualData fills the player row. OnGUI redraws from the arrays every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class JS_HiScores : MonoBehaviour
{
	public string inputText = "text";
	public string plrScore = "0";
	public GUISkin customSkin;
	private TouchScreenKeyboard keyboard;
	private iXHighScoreBinding hs;
	/// <summary>
	/// Slots 0 to 9 hold the global top ten and slot 11 holds the player's row; slot 10 is never
	/// drawn.
	/// </summary>
	public string[] topNames = new string[12];
	public string[] topScores = new string[12];
	public string actualPlace = string.Empty;
	public int i;
	private string stringToEditTOP = "10";

	public virtual void Start()
	{
		// These are cleared so that both coroutines block until the flags are raised again after
		// this scene's requests.
		PlayerPrefs.SetInt("Actual Data", 0);
		PlayerPrefs.SetInt("Global Data", 0);
		hs = (iXHighScoreBinding) UnityEngine.Object.FindObjectOfType(typeof(iXHighScoreBinding));
		if (PlayerPrefs.GetInt("Overall Score") != null)
		{
			plrScore = PlayerPrefs.GetInt("Overall Score").ToString();
		}
		hs.iMaxTOP = int.Parse(stringToEditTOP);
		StartCoroutine(hs.getGlobalTOPX("1"));
	}

	public virtual void Update()
	{
		// While i is 0, a new collectData starts on every frame until data arrives. The first one
		// to resume fills the slots up to i = 10, and the i > 9 checks make the others stop
		// without writing.
		if (i < 1)
		{
			StartCoroutine(collectData());
		}
		// Both branches move i past 10, so the rank lookup runs once. An empty stored name skips
		// it and leaves the player row blank.
		if (i == 10)
		{
			if (PlayerPrefs.GetString("Player Name") != null)
			{
				if (PlayerPrefs.GetString("Player Name") == string.Empty)
				{
					i++;
				}
				else
				{
					StartCoroutine(hs.getActualPlayerRank(PlayerPrefs.GetString("Player Name"), "1"));
					print("echo");
					StartCoroutine(actualData());
					i++;
				}
			}
		}
	}

	public virtual System.Collections.IEnumerator actualData()
	{
		// This first wait yields before Update increments i, so the results are written starting
		// at slot 11, the row drawn under "Your score".
		while (PlayerPrefs.GetInt("Actual Data") < 1)
		{
			yield return new WaitForSeconds(1);
		}
		System.Collections.Generic.List<Score> Actl = new System.Collections.Generic.List<Score>();
		if (hs.sResultPostReturn != null)
		{
			// Each parsed Score overwrites actualPlace and takes the next slot. With one entry,
			// place, name and score all describe the same row.
			Actl = HighscoreTools.getDataScoreTransform(hs.sResultPostReturn, 5);
			{
				System.Collections.IEnumerator IE = Actl.GetEnumerator();
				while (IE.MoveNext())
				{
					Score sc = (Score) IE.Current;
					{
						actualPlace = sc.position.ToString();
						print("test2");
						topNames[i] = sc.pseudoname.ToString();
						topScores[i] = sc.score.ToString();
						i++;
						print("test2");
					}
				}
			}
		}
	}

	public virtual System.Collections.IEnumerator collectData()
	{
		if (i > 9)
		{
			yield break;
		}
		while (PlayerPrefs.GetInt("Global Data") < 1)
		{
			yield return new WaitForSeconds(1);
		}
		System.Collections.Generic.List<Score> Alst = new System.Collections.Generic.List<Score>();
		if (hs.sResultPostReturn != null)
		{
			Alst = HighscoreTools.getDataScoreTransform(hs.sResultPostReturn, 5);
			{
				System.Collections.IEnumerator IE = Alst.GetEnumerator();
				while (IE.MoveNext())
				{
					if (i > 9)
					{
						yield break;
					}
					Score sc = (Score) IE.Current;
					{
						topNames[i] = sc.pseudoname.ToString();
						topScores[i] = sc.score.ToString();
						i++;
					}
				}
			}
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = customSkin;
		GUI.Box(new Rect(10, 10, 460, 700), "Top 10");
		GUI.Label(new Rect(20, 70, 440, 80), "1. " + topNames[0] + " - " + topScores[0]);
		GUI.Label(new Rect(20, 120, 440, 80), "2. " + topNames[1] + " - " + topScores[1]);
		GUI.Label(new Rect(20, 170, 440, 80), "3. " + topNames[2] + " - " + topScores[2]);
		GUI.Label(new Rect(20, 220, 440, 80), "4. " + topNames[3] + " - " + topScores[3]);
		GUI.Label(new Rect(20, 270, 440, 80), "5. " + topNames[4] + " - " + topScores[4]);
		GUI.Label(new Rect(20, 320, 440, 80), "6. " + topNames[5] + " - " + topScores[5]);
		GUI.Label(new Rect(20, 370, 440, 80), "7. " + topNames[6] + " - " + topScores[6]);
		GUI.Label(new Rect(20, 420, 440, 80), "8. " + topNames[7] + " - " + topScores[7]);
		GUI.Label(new Rect(20, 470, 440, 80), "9. " + topNames[8] + " - " + topScores[8]);
		GUI.Label(new Rect(20, 520, 440, 80), "10. " + topNames[9] + " - " + topScores[9]);
		GUI.Label(new Rect(20, 600, 440, 80), "Your score:");
		// Until actualData runs, actualPlace is empty and slot 11 is null, so this row shows only
		// ". - ".
		GUI.Label(new Rect(20, 630, 440, 80), actualPlace + ". " + topNames[11] + " - " + topScores[11]);
	}

	public static void Main()
	{
	}
}
