using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The high-score client against the stand-in server: the rules that sending scores and the table rest on.
public class HighScoreTests : Played
{
	static iXHighScoreBinding Client() => Play.Client();
	static void Send(iXHighScoreBinding hs, IEnumerator request, string flag) { Play.Send(hs, request, flag); }

	[Fact]
	public void ANewNameIsAddedAndThenKnown()
	{
		using HighScoreServer server = Play.Server();
		iXHighScoreBinding hs = Client();
		Send(hs, hs.postPlayerName("ace", "idAndroid", "lg", 1), "Add Player");
		Assert.Equal(0, PlayerPrefs.GetInt("Player Exsist"));
		Send(hs, hs.postPlayerName("ace", "idAndroid", "lg", 1), "Player Exsist");
		Assert.Equal("known", hs.sResultPostReturn);
	}

	[Fact]
	public void TopRowsComeBestFirstAndTheRankRowIsThePlayers()
	{
		using HighScoreServer server = Play.Server();
		iXHighScoreBinding hs = Client();
		foreach (string name in new[] { "ann", "bob", "cid" }) Send(hs, hs.postPlayerName(name, "idAndroid", "lg", 1), "Add Player");
		Send(hs, hs.postPlayerScore("ann", "100", "1"), "Score Send");
		Send(hs, hs.postPlayerScore("bob", "300", "1"), "Score Send");
		Send(hs, hs.postPlayerScore("cid", "200", "1"), "Score Send");
		Send(hs, hs.postPlayerScore("ann", "50", "1"), "Score Send");
		Send(hs, hs.postPlayerScore("cid", "300", "1"), "Score Send");
		hs.iMaxTOP = 2;
		Send(hs, hs.getGlobalTOPX("1"), "Global Data");
		List<Score> top = HighscoreTools.getDataScoreTransform(hs.sResultPostReturn, 5);
		Assert.Equal(new[] { "bob", "cid" }, top.ConvertAll(s => s.pseudoname));
		Assert.Equal(new[] { 300, 300 }, top.ConvertAll(s => s.score));
		Send(hs, hs.getActualPlayerRank("ann", "1"), "Actual Data");
		Assert.Equal("3;ann;100;idAndroid;lg", hs.sResultPostReturn);
		Send(hs, hs.getGlobalTOPX("2"), "Global Data");
		Assert.Equal("", hs.sResultPostReturn);
	}

	[Fact]
	public void NoServerGivesNetworkZeroAndNoFlag()
	{
		using (Play.Server()) { }
		iXHighScoreBinding hs = Client();
		PlayerPrefs.SetInt("Network", 1);
		hs.StartCoroutine(hs.postPlayerName("ace", "idAndroid", "lg", 1));
		Assert.True(Play.Answered(() => PlayerPrefs.GetInt("Network") == 0));
		Assert.Equal(0, PlayerPrefs.GetInt("Add Player") + PlayerPrefs.GetInt("Player Exsist"));
	}
}
