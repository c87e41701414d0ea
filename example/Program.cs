// The host example: loads "Main", then reads commands a line at a time and runs frames of 1/30 s.
//   touch X Y PHASE   one touch in screen pixels (origin bottom left) for the next frame
//   hold KEY | release KEY   a KeyCode name held down or let go
//   click X Y         a GUI click (origin top left) for the next frame
//   type TEXT         finishes the open keyboard with TEXT
//   wait SECONDS      runs the frames of that time, in real time
//   show              each active object's name and position, GUIText texts, GUITexture textures
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Program
{
	static string level = "", captions = "";

	public static void Main()
	{
		Levels.Register();
		PlayerLoop.Load("Main");
		Report();
		string line;
		while (!PlayerLoop.QuitRequested && (line = Console.ReadLine()) != null)
		{
			string[] w = line.Trim().Split(' ', 2);
			string arg = w.Length > 1 ? w[1] : "";
			string[] a = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			switch (w[0])
			{
				case "touch": PlayerLoop.Touch(F(a[0]), F(a[1]), Enum.Parse<TouchPhase>(a[2], true)); break;
				case "hold": PlayerLoop.Key(Enum.Parse<KeyCode>(arg, true), true); break;
				case "release": PlayerLoop.Key(Enum.Parse<KeyCode>(arg, true), false); break;
				case "click": PlayerLoop.Click(F(a[0]), F(a[1])); break;
				case "type": if (!PlayerLoop.Type(arg)) Console.WriteLine("no keyboard is open"); break;
				case "wait":
					var clock = System.Diagnostics.Stopwatch.StartNew();
					for (int n = 1; n <= Math.Round(F(a[0]) * 30) && !PlayerLoop.QuitRequested; n++)
					{
						PlayerLoop.Frame(1 / 30f);
						Report();
						// Frames keep to real time, as the engine's do, so that the server's answers come in game time.
						int ahead = (int)(n * 1000 / 30 - clock.ElapsedMilliseconds);
						if (ahead > 0) System.Threading.Thread.Sleep(ahead);
					}
					break;
				case "show": Show(); break;
				case "": break;
				default: Console.WriteLine("unknown command: " + w[0]); break;
			}
		}
	}

	static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	// Prints the level when it changes, the GUI captions when they change, and quit.
	static void Report()
	{
		if (Application.loadedLevelName != level) Console.WriteLine("level " + (level = Application.loadedLevelName));
		string now = string.Join(" | ", PlayerLoop.Captions);
		if (now != captions && (captions = now) != "") Console.WriteLine("gui: " + now);
		if (PlayerLoop.QuitRequested) Console.WriteLine("quit");
	}

	static void Show()
	{
		foreach (GameObject go in PlayerLoop.Objects())
		{
			var parts = new List<string> { go.name + " " + go.transform.position };
			if (go.GetComponent<GUIText>() is GUIText t) parts.Add("text \"" + t.text + "\"");
			if (go.GetComponent<GUITexture>() is GUITexture g && g.texture != null) parts.Add("texture " + g.texture.name);
			Console.WriteLine(string.Join(", ", parts));
		}
	}
}
