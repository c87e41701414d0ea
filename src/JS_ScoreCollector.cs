/*
 * Keeps the running score on its GUIText and mirrors both the score and the added-up bonus time
 * into PlayerPrefs, where the score-entry screen reads them. Start also resets "Game Win" to 0 for
 * the new round.
 */
using System;
using UnityEngine;

[Serializable]
public class JS_ScoreCollector : MonoBehaviour
{
	public int score;
	public int timeCount;

	public virtual void Start()
	{
		guiText.pixelOffset = new Vector2(5, Screen.height - 10);
		score = 0;
		timeCount = 0;
		PlayerPrefs.SetInt("Game Win", 0);
	}

	public virtual void addScore(int getScore)
	{
		score += getScore;
		PlayerPrefs.SetInt("Player Score", score);
		guiText.text = score.ToString();
	}

	public virtual void addBonusTime(int getTime)
	{
		timeCount += getTime;
		PlayerPrefs.SetInt("Bonus Score", timeCount);
	}

	public static void Main()
	{
	}
}
