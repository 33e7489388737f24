// The start: plays the host's part on the engine stand-in. It makes the objects of each scene it
// visits, with the game's scripts added, and plays level 1 as a player would, printing what the
// player sees.
using System;
using UnityEngine;

public static class Program {

	private static GameObject ball;
	private static GameObject goal;
	private static GameObject summary;

	public static void Main () {
		Visit ("scMenu", () => new GameObject ("Play").AddComponent<SceneChose> ());
		Visit ("scLevelPack", () => new GameObject ("Level1").AddComponent<Level1> ());
		Visit ("sc1", Level);
		Visit ("sc2", Level);
		Application.LoadLevel ("scMenu");
		Frames (2);
		Click ("Play");
		Click ("Level1");
		Host.Hold ("up");
		while (ball.transform.position.z < goal.transform.position.z - 1)
			Frames (1);
		Host.Release ("up");
		Host.Collide (ball, goal);
		Console.WriteLine ("  the ball meets the goal; the timer shows " + GameObject.Find ("InPlay").GetComponent<TextMesh> ().text);
		while (!summary.active)
			Frames (1);
		Frames (1);
		Console.WriteLine ("  " + summary.GetComponent<TextMesh> ().text);
		Console.WriteLine ("  best time saved for level 1: " + PlayerPrefs.GetInt ("timesc1"));
		Console.WriteLine ("  Next: level 1 is odd, so an interstitial is asked for; none loads here");
		Click ("Summary");
	}

	/// <summary>
	/// Gives the scene's builder, which says the screen has loaded.
	/// </summary>
	private static void Visit (string scene, Action build) {
		Host.Scene (scene, () => {
			Console.WriteLine ("Screen: " + scene);
			build ();
		});
	}

	private static void Frames (int count) {
		for (int i = 0; i < count; i++)
			Host.Frame (1f / 60);
	}

	private static void Click (string name) {
		Host.Click (GameObject.Find (name));
		Frames (2);
	}

	/// <summary>
	/// A level scene: settings, the pause and in-play overlays, the summary with Next, the goal
	/// straight ahead of the ball, and the camera.
	/// </summary>
	private static void Level () {
		new GameObject ("Settings").AddComponent<Settings> ();
		new GameObject ("PauseMenu").AddComponent<PauseMenu> ();
		GameObject inPlay = new GameObject ("InPlay");
		inPlay.AddComponent<RenderInPlay> ();
		inPlay.AddComponent<TextMesh> ();
		inPlay.AddComponent<Timer> ();
		summary = new GameObject ("Summary");
		summary.AddComponent<RenderLevelSumary> ();
		summary.AddComponent<TextMesh> ();
		summary.AddComponent<BestTime> ();
		summary.AddComponent<Next> ();
		goal = new GameObject ("Goal");
		goal.transform.position = new Vector3 (-7.1471f, 0.5124f, 8);
		goal.AddComponent<BluishMagic> ();
		ball = new GameObject ("Lopta");
		ball.transform.position = new Vector3 (-7.1471f, 0.5124f, -7.2874f);
		ball.AddComponent<Rigidbody> ();
		ball.AddComponent<AudioSource> ();
		Lopta lopta = ball.AddComponent<Lopta> ();
		lopta.sound1 = lopta.sound2 = lopta.sound3 = lopta.sound4 = lopta.sound5 = new AudioClip { name = "blank" };
		new GameObject ("Main Camera").AddComponent<SmoothFollow> ().target = ball.transform;
	}
}
