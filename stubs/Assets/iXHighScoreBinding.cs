// Replacement for the outside client of the online high-score table. Each request goes over HTTP to the server
// at the setting HIGHSCORE_URL (stubs/HighScoreServer stands in for the server); the answer is awaited a frame
// at a time, its body kept in sResultPostReturn, and the request's PlayerPrefs flag set to 1.
// A request that gets no answer or an error sets "Network" to 0 and no flag.
using System;
using System.Collections;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine;

public class iXHighScoreBinding : MonoBehaviour
{
	static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };

	public int iMaxTOP;
	public string sResultPostReturn;

	public IEnumerator postPlayerName(string pseudoname, string id, string device, int game)
	{
		return Send(HttpMethod.Post, "player?game=" + game + "&name=" + Uri.EscapeDataString(pseudoname) + "&id=" + Uri.EscapeDataString(id) + "&device=" + Uri.EscapeDataString(device),
			body => body == "known" ? "Player Exsist" : "Add Player");
	}

	public IEnumerator postPlayerScore(string pseudoname, string score, string game)
	{
		return Send(HttpMethod.Post, "score?game=" + Uri.EscapeDataString(game) + "&name=" + Uri.EscapeDataString(pseudoname) + "&score=" + Uri.EscapeDataString(score), body => "Score Send");
	}

	public IEnumerator getGlobalTOPX(string game)
	{
		return Send(HttpMethod.Get, "top?game=" + Uri.EscapeDataString(game) + "&count=" + iMaxTOP, body => "Global Data");
	}

	public IEnumerator getActualPlayerRank(string pseudoname, string game)
	{
		return Send(HttpMethod.Get, "rank?game=" + Uri.EscapeDataString(game) + "&name=" + Uri.EscapeDataString(pseudoname), body => "Actual Data");
	}

	IEnumerator Send(HttpMethod method, string query, Func<string, string> flagFor)
	{
		string url = (Environment.GetEnvironmentVariable("HIGHSCORE_URL") ?? "http://127.0.0.1:5080/").TrimEnd('/') + "/" + query;
		Task<string> request = Fetch(method, url);
		while (!request.IsCompleted) yield return null;
		if (!request.IsCompletedSuccessfully)
		{
			PlayerPrefs.SetInt("Network", 0);
			yield break;
		}
		sResultPostReturn = request.Result;
		PlayerPrefs.SetInt(flagFor(request.Result), 1);
	}

	static async Task<string> Fetch(HttpMethod method, string url)
	{
		using HttpResponseMessage response = await http.SendAsync(new HttpRequestMessage(method, url));
		response.EnsureSuccessStatusCode();
		return await response.Content.ReadAsStringAsync();
	}
}
