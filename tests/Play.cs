using System;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

// The engine's state is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A test played through the engine: a script that threw or sent a message with no receiver fails it too.
public abstract class Played : IDisposable
{
	public void Dispose() { Assert.Empty(PlayerLoop.Errors); }
}

// Loads a level through the example's builders and plays it through PlayerLoop.
static class Play
{
	// before sets what the level reads at its start, such as PlayerPrefs, after the reset.
	public static void Level(string name, Action before = null)
	{
		PlayerLoop.Reset(1);
		before?.Invoke();
		Levels.Register();
		PlayerLoop.Load(name);
	}

	public static void Seconds(float seconds)
	{
		for (int i = (int)Math.Round(seconds * 30); i > 0; i--) PlayerLoop.Frame(1 / 30f);
	}

	// Frames until the condition holds, for at most that many seconds of game time.
	public static bool Until(Func<bool> condition, float seconds)
	{
		for (int i = (int)Math.Round(seconds * 30); i > 0 && !condition(); i--) PlayerLoop.Frame(1 / 30f);
		return condition();
	}

	// Frames until the condition holds, for at most ten seconds of real time: for answers from the server.
	public static bool Answered(Func<bool> condition)
	{
		var clock = System.Diagnostics.Stopwatch.StartNew();
		while (!condition() && clock.Elapsed.TotalSeconds < 10)
		{
			PlayerLoop.Frame(1 / 30f);
			System.Threading.Thread.Sleep(5);
		}
		return condition();
	}

	public static iXHighScoreBinding Client()
	{
		PlayerLoop.Reset(1);
		return new GameObject("HighScore").AddComponent<iXHighScoreBinding>();
	}

	// Sends a request through the high-score client and waits for its flag.
	public static void Send(iXHighScoreBinding hs, System.Collections.IEnumerator request, string flag)
	{
		PlayerPrefs.SetInt(flag, 0);
		hs.StartCoroutine(request);
		Assert.True(Answered(() => PlayerPrefs.GetInt(flag) == 1), flag);
	}

	public static T Get<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();

	// A high-score server on a free loopback port, which the client is pointed at.
	public static HighScoreServer Server()
	{
		var probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		string url = "http://127.0.0.1:" + port + "/";
		Environment.SetEnvironmentVariable("HIGHSCORE_URL", url);
		return new HighScoreServer(url);
	}
}
