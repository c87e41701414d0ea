/*
 * Loads the main menu and the win/lose screen and presses their buttons with touches at x = 240
 * and y of 440, 340 or 240, judging each press by the level loaded afterwards.
 */
using UnityEngine;
using Xunit;

// Jobs 1 and 12: the main menu and the win/lose screen.
public class MenuTests : Played
{
	[Fact]
	public void MainMenuStartsHiScoresAndExits()
	{
		Play.Level("Main");
		Play.Seconds(0.1f);
		Assert.Equal(new Rect(0, 540, 480, 240), Play.Get<GUITexture>("Title").pixelInset);
		// A Began touch on Start does not leave the menu within two seconds; a Stationary touch
		// shows the pressed texture after 0.5 s and loads Game 0.6 s later.
		PlayerLoop.Touch(240, 440, TouchPhase.Began);
		Play.Seconds(2);
		Assert.Equal("Main", Application.loadedLevelName);
		PlayerLoop.Touch(240, 440, TouchPhase.Stationary);
		Play.Seconds(0.5f);
		Assert.Equal("StartGame pressed", Play.Get<GUITexture>("StartGame").texture.name);
		Play.Seconds(0.6f);
		Assert.Equal("Game", Application.loadedLevelName);

		Play.Level("Main");
		PlayerLoop.Touch(240, 340, TouchPhase.Began);
		Play.Seconds(1.1f);
		Assert.Equal("HiScores", Application.loadedLevelName);

		Play.Level("Main");
		PlayerLoop.Touch(240, 240, TouchPhase.Stationary);
		Play.Seconds(1.1f);
		Assert.True(PlayerLoop.QuitRequested);
	}

	static void WinLose(int gameWin)
	{
		// Game Win is set in the callback, after the reset, so the screen picks its banner from
		// it.
		Play.Level("WinLose", () => PlayerPrefs.SetInt("Game Win", gameWin));
		Play.Seconds(0.1f);
	}

	[Fact]
	public void WinLoseShowsTheBannerAndLoadsTheChosenLevel()
	{
		WinLose(1);
		Assert.NotNull(GameObject.Find("WinBanner"));
		Assert.Null(GameObject.Find("LoseBanner"));
		Assert.Null(GameObject.Find("Retry"));
		PlayerLoop.Touch(240, 440, TouchPhase.Began);
		Play.Seconds(1.1f);
		Assert.Equal("WinLose", Application.loadedLevelName);
		PlayerLoop.Touch(240, 340, TouchPhase.Began);
		Play.Seconds(1.1f);
		Assert.Equal("Score", Application.loadedLevelName);

		WinLose(0);
		Assert.NotNull(GameObject.Find("LoseBanner"));
		Assert.Null(GameObject.Find("WinBanner"));
		PlayerLoop.Touch(240, 440, TouchPhase.Began);
		Play.Seconds(1.1f);
		Assert.Equal("Game", Application.loadedLevelName);

		WinLose(0);
		PlayerLoop.Touch(240, 240, TouchPhase.Stationary);
		Play.Seconds(1.1f);
		Assert.Equal("Main", Application.loadedLevelName);
	}
}
