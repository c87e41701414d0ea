// Replacement for the outside high-score kit's parser of the server's answers.
using System.Collections.Generic;

public static class HighscoreTools
{
	// One row a line, `fields` ';'-separated fields each: position, pseudoname, score, then the rest.
	public static List<Score> getDataScoreTransform(string data, int fields)
	{
		var rows = new List<Score>();
		foreach (string line in data.Split('\n'))
		{
			string[] f = line.Trim().Split(';');
			if (f.Length < fields || fields < 3) continue;
			rows.Add(new Score { position = int.Parse(f[0]), pseudoname = f[1], score = int.Parse(f[2]) });
		}
		return rows;
	}
}
