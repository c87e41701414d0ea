/*
 * On Awake, sets up the result screen from the stored "Game Win" value: 1 hides the retry button
 * and shows the win banner, and any other value shows the lose banner.
 */
using System;
using UnityEngine;

[Serializable]
public class JS_Handler : MonoBehaviour
{
	public GameObject retryButton;
	public GameObject scoresButton;
	public GameObject winBander;
	public GameObject loseBaner;

	public virtual void Awake()
	{
		if (PlayerPrefs.GetInt("Game Win") != null)
		{
			if (PlayerPrefs.GetInt("Game Win") == 1)
			{
				retryButton.active = false;
				winBander.active = true;
			}
			else
			{
				loseBaner.active = true;
			}
		}
	}

	public virtual void Update()
	{
	}

	public static void Main()
	{
	}
}
