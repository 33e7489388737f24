// Stand-in for the Unity 4 engine (UnityEngine): time, input, scene loading, saved values, the
// screen, the immediate-mode GUI and the web and log calls the scripts make. The host sets what
// the input answers; Host runs the frames.
using System;
using System.Collections.Generic;
using System.Net;

namespace UnityEngine {

	public static class Time {
		public static float timeScale = 1;
		/// <summary>
		/// The frame's seconds times timeScale.
		/// </summary>
		public static float deltaTime;
	}

	public enum KeyCode { Escape }

	public enum TouchPhase { Began, Moved, Ended }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position;
	}

	/// <summary>
	/// Answers what the host has set: held keys and the tilt stay until changed; Escape, touches and
	/// the scroll wheel last one frame.
	/// </summary>
	public static class Input {
		public static Vector3 acceleration;
		public static Touch[] touches = new Touch[0];
		public static float scrollWheel;
		internal static HashSet<string> held = new HashSet<string> ();
		internal static bool escape;

		public static bool GetKey (string name) {
			return held.Contains (name);
		}

		public static bool GetKeyDown (KeyCode key) {
			return escape && key == KeyCode.Escape;
		}

		public static bool GetKeyUp (KeyCode key) {
			return escape && key == KeyCode.Escape;
		}

		public static float GetAxis (string axis) {
			return axis == "Mouse ScrollWheel" ? scrollWheel : 0;
		}
	}

	/// <summary>
	/// LoadLevel takes effect at the end of the frame. Quit and OpenURL keep what they were asked.
	/// </summary>
	public static class Application {
		public static string loadedLevelName = "";
		public static bool quitAsked;
		public static string openedURL;
		internal static string levelToLoad;

		public static void LoadLevel (string name) {
			levelToLoad = name;
		}

		public static void Quit () {
			quitAsked = true;
		}

		public static void OpenURL (string url) {
			openedURL = url;
		}
	}

	/// <summary>
	/// Kept in memory; a missing key reads as 0.
	/// </summary>
	public static class PlayerPrefs {
		private static Dictionary<string, int> values = new Dictionary<string, int> ();

		public static int GetInt (string key) {
			int value;
			values.TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static void DeleteAll () {
			values.Clear ();
		}
	}

	public static class Screen {
		public static int width;
		public static int height;
		public static int sleepTimeout;
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}

	/// <summary>
	/// Keeps the texts of the last OnGUI pass; a button is pressed in the pass after the host
	/// clicked a point inside it.
	/// </summary>
	public static class GUI {
		public static List<string> shown = new List<string> ();
		internal static Vector2? click;

		public static void Box (Rect position, string text) {
			shown.Add (text);
		}

		public static void Label (Rect position, string text) {
			shown.Add (text);
		}

		public static bool Button (Rect position, string text) {
			shown.Add (text);
			return click.HasValue && position.Contains (click.Value);
		}
	}

	public static class WWW {
		public static string EscapeURL (string text) {
			return WebUtility.UrlEncode (text);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}
