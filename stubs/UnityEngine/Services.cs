// Stand-in of the Unity engine's services: time, input, screen, immediate-mode GUI, on-screen keyboard,
// PlayerPrefs and Application. The host feeds the input through PlayerLoop.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { None, A, D, S, W, UpArrow, DownArrow, RightArrow, LeftArrow, LeftControl }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position; // screen pixels, origin bottom left
	}

	public static class Input
	{
		internal static readonly List<Touch> touches = new List<Touch>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static int touchCount => touches.Count;
		public static Touch GetTouch(int index) => touches[index];
		public static bool GetKey(KeyCode key) => keys.Contains(key);
	}

	public static class Screen
	{
		public static int width = 480;
		public static int height = 800;
	}

	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

	// Immediate-mode GUI, origin top left. Each call records its caption for the host.
	public static class GUI
	{
		public static bool enabled = true;
		public static GUISkin skin;
		internal static Vector2? click;
		internal static readonly List<string> captions = new List<string>();

		public static void Box(Rect position, string text) { captions.Add(text); }
		public static void Label(Rect position, string text) { captions.Add(text); }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) { }

		public static bool Button(Rect position, string text)
		{
			captions.Add("[" + text + "]");
			return enabled && click.HasValue && position.Contains(click.Value);
		}
	}

	// The host finishes the typing (PlayerLoop.Type).
	public class TouchScreenKeyboard
	{
		internal static TouchScreenKeyboard open;
		public string text;
		public bool done;
		public static TouchScreenKeyboard Open(string text) => open = new TouchScreenKeyboard { text = text };
	}

	// Kept in memory for the run; a missing key gives 0 or "".
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static int GetInt(string key) => values.TryGetValue(key, out object v) && v is int i ? i : 0;
		public static void SetInt(string key, int value) { values[key] = value; }
		public static string GetString(string key) => values.TryGetValue(key, out object v) && v is string s ? s : "";
		public static void SetString(string key, string value) { values[key] = value; }
	}

	public static class Application
	{
		internal static string levelToLoad;
		public static string loadedLevelName { get; internal set; } = "";
		public static void LoadLevel(string name) { levelToLoad = name; }
		public static void Quit() { PlayerLoop.quitRequested = true; }
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
