// Stand-in for the Unity 4 engine's player loop, driven from the host's side (a test or the
// example): it runs frames, passes on a player's keys, clicks and collisions, loads scenes through
// the builders the host gives, and clears everything between runs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	public static class Host {
		internal static List<GameObject> scene = new List<GameObject> ();
		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
		private static List<Routine> routines = new List<Routine> ();
		private static Dictionary<string, Action> builders = new Dictionary<string, Action> ();

		private class Routine {
			public MonoBehaviour owner;
			public IEnumerator steps;
			public float wait;
		}

		/// <summary>
		/// One frame: Start, Update, coroutines, the rigidbodies, LateUpdate, OnGUI, then a scene load
		/// asked for during it.
		/// </summary>
		public static void Frame (float seconds) {
			Time.deltaTime = seconds * Time.timeScale;
			SendAll (null);
			SendAll ("Update");
			foreach (Routine r in routines.ToArray ())
				Resume (r);
			foreach (GameObject g in scene.ToArray ())
				if (g.active && g.rigidbody != null) g.rigidbody.Move (Time.deltaTime);
			SendAll ("LateUpdate");
			GUI.shown.Clear ();
			SendAll ("OnGUI");
			GUI.click = null;
			EndFrameInput ();
			if (Application.levelToLoad != null) Load ();
		}

		public static void Hold (string key) {
			Input.held.Add (key);
		}

		public static void Release (string key) {
			Input.held.Remove (key);
		}

		public static void Escape () {
			Input.escape = true;
		}

		/// <summary>
		/// Presses the mouse on the object (OnMouseDown).
		/// </summary>
		public static void Click (GameObject g) {
			Send (g, "OnMouseDown");
		}

		/// <summary>
		/// Lets the mouse go from the object (OnMouseUp).
		/// </summary>
		public static void Unclick (GameObject g) {
			Send (g, "OnMouseUp");
		}

		/// <summary>
		/// Clicks a GUI point, seen by the buttons of the next frame's OnGUI.
		/// </summary>
		public static void ClickGUI (float x, float y) {
			GUI.click = new Vector2 (x, y);
		}

		public static void Collide (GameObject a, GameObject b) {
			Send (a, "OnCollisionEnter", new Collision { gameObject = b });
			Send (b, "OnCollisionEnter", new Collision { gameObject = a });
		}

		/// <summary>
		/// Gives the builder that makes a scene's objects when that scene is loaded.
		/// </summary>
		public static void Scene (string name, Action build) {
			builders[name] = build;
		}

		public static void Clear () {
			Unload ();
			builders.Clear ();
			Application.levelToLoad = null;
			Application.loadedLevelName = "";
			Application.quitAsked = false;
			Application.openedURL = null;
			Time.timeScale = 1;
			Time.deltaTime = 0;
			Input.held.Clear ();
			Input.acceleration = Vector3.zero;
			EndFrameInput ();
			GUI.shown.Clear ();
			GUI.click = null;
			PlayerPrefs.DeleteAll ();
			AudioListener.volume = 1;
			Screen.width = 0;
			Screen.height = 0;
			Screen.sleepTimeout = 0;
		}

		/// <summary>
		/// Escape, touches and the scroll wheel last one frame.
		/// </summary>
		private static void EndFrameInput () {
			Input.escape = false;
			Input.touches = new Touch[0];
			Input.scrollWheel = 0;
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator steps) {
			Routine r = new Routine { owner = owner, steps = steps };
			routines.Add (r);
			Step (r);
		}

		/// <summary>
		/// Sends a message to every active behaviour in the order they were added, starting each
		/// first; null only starts them.
		/// </summary>
		private static void SendAll (string message) {
			foreach (MonoBehaviour b in behaviours.ToArray ())
				if (b.gameObject.active) Begin (b, message);
		}

		private static void Send (GameObject g, string message, params object[] args) {
			foreach (Component c in g.components.ToArray ())
				if (c is MonoBehaviour && g.active) Begin ((MonoBehaviour)c, message, args);
		}

		private static void Begin (MonoBehaviour b, string message, params object[] args) {
			if (!b.started) {
				b.started = true;
				b.Send ("Start");
			}
			if (message != null) b.Send (message, args);
		}

		/// <summary>
		/// A coroutine waits out its seconds of scaled time; it ends with its object's scene or
		/// when its object is made inactive.
		/// </summary>
		private static void Resume (Routine r) {
			r.wait -= Time.deltaTime;
			if (!r.owner.gameObject.active) routines.Remove (r);
			else if (r.wait <= 0) Step (r);
		}

		private static void Step (Routine r) {
			if (!r.steps.MoveNext ()) {
				routines.Remove (r);
				return;
			}
			WaitForSeconds w = r.steps.Current as WaitForSeconds;
			r.wait = w == null ? 0 : w.seconds;
		}

		private static void Load () {
			string name = Application.levelToLoad;
			Application.levelToLoad = null;
			Unload ();
			Application.loadedLevelName = name;
			Action build;
			if (builders.TryGetValue (name, out build)) build ();
		}

		/// <summary>
		/// The scene's objects leave: each active behaviour gets OnDisable.
		/// </summary>
		private static void Unload () {
			foreach (MonoBehaviour b in behaviours.ToArray ())
				if (b.gameObject.active) b.Send ("OnDisable");
			scene.Clear ();
			behaviours.Clear ();
			routines.Clear ();
		}
	}
}
