// Stand-in of the online high-score server that iXHighScoreBinding talks to. It listens on loopback at the
// setting HIGHSCORE_URL and keeps, per game and in memory, the players and their best score:
//   POST /player?game=&name=&id=&device=   answers "known" or "added"
//   POST /score?game=&name=&score=         keeps the higher score; answers "ok" (404 for an unknown player)
//   GET  /top?game=&count=                 the best rows
//   GET  /rank?game=&name=                 the player's row (empty when the player has no score)
// A row is one line of 5 ';'-separated fields: position;pseudoname;score;id;device. Best score first, a tie to
// the earlier post.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

public sealed class HighScoreServer : IDisposable
{
	sealed class Player
	{
		public string name, id, device;
		public int? score;
		public long posted;
	}

	readonly HttpListener listener = new HttpListener();
	readonly Dictionary<string, Dictionary<string, Player>> games = new Dictionary<string, Dictionary<string, Player>>();
	long posts;

	public HighScoreServer(string prefix)
	{
		listener.Prefixes.Add(prefix.TrimEnd('/') + "/");
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	public static void Main()
	{
		string url = Environment.GetEnvironmentVariable("HIGHSCORE_URL") ?? "http://127.0.0.1:5080/";
		using (new HighScoreServer(url))
		{
			Console.WriteLine("high-score server listening on " + url);
			Thread.Sleep(Timeout.Infinite);
		}
	}

	public void Dispose() { listener.Close(); }

	void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try { context = listener.GetContext(); }
			catch (Exception) { return; }
			int status = 200;
			string body;
			lock (games)
			{
				try { body = Answer(context.Request.HttpMethod, context.Request.Url.AbsolutePath.Trim('/'), context.Request.QueryString, ref status); }
				catch (FormatException) { status = 400; body = "bad request"; }
			}
			byte[] bytes = Encoding.UTF8.GetBytes(body);
			try
			{
				context.Response.StatusCode = status;
				context.Response.ContentType = "text/plain; charset=utf-8";
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
			catch (Exception) { } // the client has gone, or the listener answered by itself
		}
	}

	string Answer(string method, string path, System.Collections.Specialized.NameValueCollection q, ref int status)
	{
		string Need(string key) => q[key] ?? throw new FormatException(key);
		if (!games.TryGetValue(Need("game"), out Dictionary<string, Player> players))
			games[q["game"]] = players = new Dictionary<string, Player>();
		switch (method + " " + path)
		{
			case "POST player":
				if (players.ContainsKey(Need("name"))) return "known";
				players[q["name"]] = new Player { name = q["name"], id = Need("id"), device = Need("device") };
				return "added";
			case "POST score":
				int score = int.Parse(Need("score"));
				if (!players.TryGetValue(Need("name"), out Player p)) { status = 404; return "unknown player"; }
				if (p.score == null || score > p.score) { p.score = score; p.posted = ++posts; }
				return "ok";
			case "GET top":
				return string.Join("\n", Ranked(players).Take(int.Parse(Need("count"))));
			case "GET rank":
				return Ranked(players).FirstOrDefault(row => row.Split(';')[1] == Need("name")) ?? "";
			default:
				status = 404;
				return "not found";
		}
	}

	static IEnumerable<string> Ranked(Dictionary<string, Player> players) =>
		players.Values.Where(p => p.score != null).OrderByDescending(p => p.score).ThenBy(p => p.posted)
			.Select((p, i) => (i + 1) + ";" + p.name + ";" + p.score + ";" + p.id + ";" + p.device);
}
