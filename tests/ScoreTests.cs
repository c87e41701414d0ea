/*
 * Drives the score entry and high-score screens with clicks at screen points and checks the
 * captions they draw and the PlayerPrefs they store. Score sets the prefs the level reads and
 * steps a frame so captions exist; Click steps one frame after each press. Server tests start a
 * high-score server on a loopback port named in HIGHSCORE_URL.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Jobs 13 to 15: score entry, sending the score and the high-score table, with the server stand-in.
public class ScoreTests : Played
{
	static void Score(int score, int bonus, int gameWin, string name = null)
	{
		Play.Level("Score", () =>
		{
			PlayerPrefs.SetInt("Player Score", score);
			PlayerPrefs.SetInt("Bonus Score", bonus);
			PlayerPrefs.SetInt("Game Win", gameWin);
			if (name != null) PlayerPrefs.SetString("Player Name", name);
		});
		PlayerLoop.Frame(1 / 30f);
	}

	static void Click(float x, float y)
	{
		PlayerLoop.Click(x, y);
		PlayerLoop.Frame(1 / 30f);
	}

	static bool Shows(string caption) => PlayerLoop.Captions.Contains(caption);

	[Fact]
	public void ScoreEntryAddsTheTimeBonusWarnsOfALongNameAndKeepsAShortOne()
	{
		// A score of 1200 with bonus 25 and a win shows a time bonus of 3500 and stores 1200 +
		// 3500 = 4700.
		Score(1200, 25, 1);
		Assert.True(Shows("Time Bonus: 3500") && Shows("Overal Score: 4700"));
		Assert.Equal(4700, PlayerPrefs.GetInt("Overall Score"));
		Assert.True(Shows("[Unnamed]"));
		Click(200, 130);
		Assert.True(PlayerLoop.Type("Longer than ten"));
		PlayerLoop.Frame(1 / 30f);
		Assert.NotNull(GameObject.Find("NameWarning"));
		PlayerLoop.Frame(1 / 30f);
		Assert.True(Shows("Warning! Name to long."));
		Assert.Equal("", PlayerPrefs.GetString("Player Name"));
		Click(200, 130);
		Assert.True(PlayerLoop.Type("Ace"));
		Play.Seconds(0.1f);
		Assert.Null(GameObject.Find("NameWarning"));
		Assert.Equal("Ace", PlayerPrefs.GetString("Player Name"));
		Assert.True(Shows("[Ace]"));
		Click(200, 370);
		Assert.NotNull(GameObject.Find("ConfirmSendData"));
	}

	[Fact]
	public void TheTimeBonusRewardsAWinAndPenalisesOnlyASlowLoss()
	{
		Score(0, 40, 1);
		Assert.Equal(2000, PlayerPrefs.GetInt("Bonus Score"));
		// A slow loss with bonus 40 stores -1000, so 100 - 1000 = -900 overall, while bonus 30 on
		// a loss gives 0.
		Score(100, 40, 0);
		Assert.Equal(-1000, PlayerPrefs.GetInt("Bonus Score"));
		Assert.Equal(-900, PlayerPrefs.GetInt("Overall Score"));
		Score(0, 30, 0);
		Assert.Equal(0, PlayerPrefs.GetInt("Bonus Score"));
	}

	[Fact]
	public void SendingPostsTheNameAndScoreOrWarnsWithoutANetworkAndRetries()
	{
		HighScoreServer server = Play.Server();
		// Disposing the new server keeps its URL in HIGHSCORE_URL with nothing listening, so the
		// send fails with a network warning; a server reopened on that URL then accepts the retry.
		server.Dispose();
		Score(500, 0, 0, "Ace");
		Click(200, 370);
		Click(345, 540);
		Assert.Null(GameObject.Find("ConfirmSendData"));
		Assert.True(GameObject.Find("PlayerButton").GetComponent<JS_PlayerButton>().submitEnable);
		Click(200, 370);
		Click(140, 540);
		Assert.True(Play.Answered(() => GameObject.Find("Warning") != null));
		PlayerLoop.Frame(1 / 30f);
		Assert.True(Shows("Warning! No Network."));
		using (server = new HighScoreServer(System.Environment.GetEnvironmentVariable("HIGHSCORE_URL")))
		{
			Click(230, 700);
			Assert.Null(GameObject.Find("Warning"));
			Assert.True(Play.Answered(() => Application.loadedLevelName == "HiScores"));
			Assert.True(Play.Answered(() => Shows("1. Ace - 500")));
		}
	}

	[Fact]
	public void TheTableShowsTheTopTenAndThePlayersOwnRow()
	{
		using HighScoreServer server = Play.Server();
		iXHighScoreBinding hs = Play.Client();
		for (int i = 1; i <= 12; i++)
		{
			Play.Send(hs, hs.postPlayerName("p" + i, "idAndroid", "lg", 1), "Add Player");
			Play.Send(hs, hs.postPlayerScore("p" + i, (i * 100).ToString(), "1"), "Score Send");
		}
		Play.Level("HiScores", () => PlayerPrefs.SetString("Player Name", "p2"));
		// Twelve players scored 100 to 1200 put p2 eleventh, shown as its own row, while the ten
		// captions after the first list p12 down to p3.
		Assert.True(Play.Answered(() => Shows("11. p2 - 200")));
		Assert.Equal(Enumerable.Range(0, 10).Select(i => (i + 1) + ". p" + (12 - i) + " - " + (1200 - 100 * i)),
			PlayerLoop.Captions.Skip(1).Take(10));

		Play.Level("HiScores");
		Assert.True(Play.Answered(() => Shows("10. p3 - 300")));
		Play.Seconds(1.5f);
		Assert.True(Shows(".  - "));
	}
}
