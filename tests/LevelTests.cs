/*
 * Builds a level scene's objects by hand and plays them through Host frames of 1/60 s, checking
 * the ball's pushes, the camera, the obstacles, the finish and best time, reloads and the pause
 * overlays. The ball has no drag or gravity, so its velocity holds once nothing pushes it.
 * Coroutine waits use scaled time, which pause sets to 0. A scene load asked for during a frame
 * happens at that frame's end.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 6 to 11: steering, obstacles, finishing, falling, after the level and pause, in a level
/// scene as the game holds it.
/// </summary>
public class LevelTests : Play {

	/// <summary>
	/// Set by each Level call, so after a reload they point at the newest scene's objects.
	/// </summary>
	private GameObject ball;
	private GameObject goal;
	private GameObject summary;

	/// <summary>
	/// The objects of a level scene: settings, the overlays, the timer, the goal and the ball.
	/// </summary>
	private void Level () {
		Add<Settings> ("Settings");
		Add<PauseMenu> ("PauseMenu");
		Add<RenderInPlay> ("InPlay").gameObject.AddComponent<Timer> ();
		summary = Add<RenderLevelSumary> ("Summary").gameObject;
		summary.AddComponent<BestTime> ();
		goal = Add<BluishMagic> ("Goal").gameObject;
		ball = Thing ("Lopta");
		ball.AddComponent<Rigidbody> ();
		ball.AddComponent<AudioSource> ();
		ball.AddComponent<Lopta> ();
	}

	private Vector3 Velocity () {
		return ball.rigidbody.velocity;
	}

	[Fact]
	public void KeysPushTheBallBySpeedKeyboard () {
		Level ();
		Host.Hold ("up");
		Host.Hold ("left");
		Frames (1);
		// One frame of 1/60 s turns a push of 21 into a velocity of 21/60, since Rigidbody.Move
		// adds force times seconds at mass 1; the same Move then carries the ball along z.
		Assert.Equal (21f / 60, Velocity ().z, 4);
		Assert.Equal (-21f / 60, Velocity ().x, 4);
		Assert.True (ball.transform.position.z > 0);
	}

	[Fact]
	public void TiltPushesTheBallOnlyWhileTheAccelerometerIsOn () {
		Level ();
		Input.acceleration = new Vector3 (-0.5f, 0.2f, 0);
		Frames (1);
		// A push of 50 times each tilt value is expected: x -0.5 gives -25 on x, and y 0.2 gives
		// 10 on z.
		Assert.Equal (-25f / 60, Velocity ().x, 4);
		Assert.Equal (10f / 60, Velocity ().z, 4);
		Settings.accelometar = false;
		Frames (1);
		// With the tilt off nothing pushes, and with no drag the velocity keeps its -25/60.
		Assert.Equal (-25f / 60, Velocity ().x, 4);
	}

	[Fact]
	public void ArrowsPushWhileHeldAndNoMoveSlowsThem () {
		PlayerPrefs.SetInt ("ArrSens", 28);
		Level ();
		GameObject up = Add<Up> ("Up").gameObject;
		GameObject brake = Add<NoMove> ("NoMove").gameObject;
		Settings.divided = true;
		Left left = Add<Left> ("Left");
		Frames (1);
		Assert.Equal (3.65f, left.transform.position.x);
		Host.Click (up);
		Frames (1);
		// ArrSens 28 becomes the arrow push, so one frame gives 28/60.
		Assert.Equal (28f / 60, Velocity ().z, 4);
		Host.Click (brake);
		Frames (1);
		// With the brake held, the velocity gains only 1/60 in the frame, not another 28/60.
		Assert.Equal (29f / 60, Velocity ().z, 4);
		Host.Unclick (brake);
		Host.Unclick (up);
		Frames (1);
		// Both are let go, so nothing pushes and the velocity holds.
		Assert.Equal (29f / 60, Velocity ().z, 4);
		Assert.Equal (28, Settings.speedArrows);
	}

	[Fact]
	public void SwipeLeftMovesThePlayerFiveUnits () {
		Transform player = Thing ("Player").transform;
		Add<Swipe> ("Swipe").player = player;
		Swipe (TouchPhase.Began, 300);
		Swipe (TouchPhase.Moved, 200);
		Swipe (TouchPhase.Ended, 200);
		Assert.Equal (-5, player.position.x);
	}

	/// <summary>
	/// Touches last one frame, so each phase gets its own frame; a move from 300 to 200 is a swipe
	/// to the left.
	/// </summary>
	private static void Swipe (TouchPhase phase, float x) {
		Input.touches = new[] { new Touch { phase = phase, position = new Vector2 (x, 100) } };
		Frames (1);
	}

	[Fact]
	public void TimerCountsSecondsAndShowsThem () {
		Timer timer = Add<Timer> ("Timer");
		Frames (120);
		// 120 frames of 1/60 s are two seconds.
		Assert.Equal (2, Timer.sec);
		Assert.Equal ("2", Text (timer));
	}

	[Fact]
	public void CameraFollowsTheBallAndRisesWhileItIsPressed () {
		Level ();
		ball.transform.position = new Vector3 (1, 0.5f, 2);
		SmoothFollow camera = new GameObject ("Main Camera").AddComponent<SmoothFollow> ();
		camera.target = ball.transform;
		Frames (1);
		// The camera stands 8 above and 10 behind the ball at (1, 0.5, 2), giving y 8.5 and z -8;
		// looking down 8 over 10 gives a forward slope of -0.8.
		Assert.Equal (8.5f, camera.transform.position.y, 4);
		Assert.Equal (-8, camera.transform.position.z, 4);
		Assert.Equal (-0.8f, camera.transform.forward.y / camera.transform.forward.z, 4);
		Host.Click (ball);
		Frames (1);
		// While the ball is pressed the height is 70, so y is 0.5 + 70.
		Assert.Equal (70.5f, camera.transform.position.y, 4);
		Host.Unclick (ball);
		Frames (1);
		Assert.Equal (8.5f, camera.transform.position.y, 4);
	}

	[Fact]
	public void RopeSwingsWhenTheBallHitsItAndComesBackToRest () {
		Level ();
		ball.GetComponent<Lopta> ().sound2 = new AudioClip { name = "rope" };
		Konopac1 rope = Add<Konopac1> ("Konopac1");
		// Turned 90 degrees about z, the rotation's z is sin 45° = 0.7071; a hit from something
		// other than the ball leaves it there.
		rope.transform.rotation = Quaternion.Euler (0, 0, 90);
		Frames (1);
		Host.Collide (Thing ("Zid"), rope.gameObject);
		Frames (1);
		Assert.Equal (0.7071f, rope.transform.rotation.z, 4);
		Host.Collide (ball, rope.gameObject);
		float highest = 0;
		// 300 frames are five seconds: the swing must peak between 0.85 and 0.87 and settle back
		// near 0.7071.
		for (int i = 0; i < 300; i++) {
			Frames (1);
			highest = Math.Max (highest, rope.transform.rotation.z);
		}
		Assert.InRange (highest, 0.85f, 0.87f);
		Assert.InRange (rope.transform.rotation.z, 0.701f, 0.71f);
		Assert.Same (ball.GetComponent<Lopta> ().sound2, ball.audio.played);
	}

	[Fact]
	public void LeverOpensTheDoorWithItsSound () {
		Level ();
		ball.GetComponent<Lopta> ().sound4 = new AudioClip { name = "door" };
		GameObject lever = Thing ("Poluga_Palica");
		lever.AddComponent<Animation> ();
		GameObject door = Thing ("Vrata");
		door.AddComponent<Animation> ();
		Frames (1);
		Host.Collide (ball, lever);
		// The lever animates at once, while the door and its sound wait; both have started by 15
		// frames, a quarter second.
		Assert.Equal ("Poluga", lever.animation.played);
		Assert.Null (door.animation.played);
		Frames (15);
		Assert.Same (ball.GetComponent<Lopta> ().sound4, ball.audio.played);
		Assert.Equal ("default", door.animation.played);
	}

	[Fact]
	public void WallSinksTwelveUnitsOnceTheGoalIsHit () {
		Level ();
		CloseWall wall = Add<CloseWall> ("Wall");
		Frames (5);
		// Nothing moves the wall before the goal is hit.
		Assert.Equal (0, wall.transform.position.y);
		Host.Collide (ball, goal);
		Frames (20);
		Assert.Equal (-12, wall.transform.position.y, 3);
	}

	[Fact]
	public void GoalFinishesTheLevelHalfASecondLater () {
		Lopta.lvl = 14;
		Level ();
		LevelNumber number = Add<LevelNumber> ("LevelNumber");
		Invisible arrows = Add<Invisible> ("Arrows");
		arrows.transform.position = new Vector3 (1, 2, 3);
		// 240 frames are four seconds of play before the hit.
		Frames (240);
		Host.Collide (ball, goal);
		Frames (1);
		Assert.Equal (19.6f, ball.transform.position.x);
		// One frame after the hit the level is not yet finished; the half second is 30 frames, and
		// the 32 below leave room.
		Assert.False (BluishMagic.lvlFinish);
		Frames (32);
		Assert.True (summary.active);
		Assert.Equal ("Your time: 5", Text (summary.transform));
		Assert.Equal ("Level 2", Text (number));
		Assert.Equal (5, PlayerPrefs.GetInt ("timesc14"));
		Assert.Equal (-10, arrows.transform.position.y);
	}

	[Fact]
	public void ABetterStoredTimeIsKept () {
		Lopta.lvl = 3;
		PlayerPrefs.SetInt ("timesc3", 2);
		Level ();
		Frames (60);
		Host.Collide (ball, goal);
		// The stored 2 must still be there after the finish.
		Frames (35);
		Assert.True (summary.active);
		Assert.Equal (2, PlayerPrefs.GetInt ("timesc3"));
	}

	[Fact]
	public void TheGreenGoalFinishesTheLevelToo () {
		Lopta.lvl = 1;
		Level ();
		GameObject green = Add<GreenishMagic> ("GreenGoal").gameObject;
		Frames (120);
		Host.Collide (ball, green);
		Frames (35);
		Assert.True (summary.active);
		Assert.Equal (3, PlayerPrefs.GetInt ("timesc1"));
	}

	[Fact]
	public void FallingOutReloadsTheLevel () {
		Lopta.lvl = 5;
		Level ();
		Frames (1);
		// Falling below the level reloads sc5; no builder is given for it here, so the load only
		// clears the scene and sets the name.
		ball.transform.position = new Vector3 (0, -2, 0);
		Frames (1);
		Assert.Equal ("sc5", Application.loadedLevelName);
	}

	[Fact]
	public void NextGoesOnToTheNextLevelOnceEach () {
		// Each of sc1 to sc4 is built as a level with a Next object; the lambdas don't use n.
		for (int n = 1; n <= 4; n++)
			Host.Scene ("sc" + n, () => {
				Level ();
				Add<Next> ("Next");
			});
		Lopta.lvl = 1;
		Application.LoadLevel ("sc1");
		for (int n = 2; n <= 4; n++) {
			// In the first round, the load asked for above happens at the end of the first of
			// these frames, and the second starts the new scene's behaviours.
			Frames (2);
			Host.Click (GameObject.Find ("Next"));
			Frames (1);
			Assert.Equal ("sc" + n, Application.loadedLevelName);
			Assert.Equal (n, Lopta.lvl);
		}
	}

	[Fact]
	public void RestartReloadsTheLevelUnpausedAndUnfinished () {
		Lopta.lvl = 7;
		Level ();
		GameObject restart = Add<RestartLevel> ("Restart").gameObject;
		GameObject pause = Add<Pause> ("Pause").gameObject;
		Frames (1);
		Host.Click (pause);
		// Set while paused, so the restart must clear it as well as the pause.
		BluishMagic.lvlFinish = true;
		Host.Click (restart);
		// The reload asked for by the click happens at the end of this frame.
		Frames (1);
		Assert.Equal ("sc7", Application.loadedLevelName);
		Assert.Equal (1, Time.timeScale);
		Assert.False (BluishMagic.lvlFinish);
	}

	[Fact]
	public void PauseStopsTimeAndTheFinishUntilItIsLifted () {
		Level ();
		GameObject pause = Add<Pause> ("Pause").gameObject;
		Frames (60);
		// Escape lasts only one frame.
		Host.Escape ();
		Frames (1);
		Assert.Equal (0, Time.timeScale);
		Assert.True (PauseMenu.GO1.active);
		Assert.False (RenderInPlay.GO1.active);
		Host.Collide (ball, goal);
		// With timeScale 0, each frame's deltaTime is 0, so the timer stays at 1 second and the
		// finish doesn't come.
		Frames (60);
		Assert.Equal (1, Timer.sec);
		Assert.False (BluishMagic.lvlFinish);
		Host.Click (pause);
		Frames (1);
		Assert.Equal (1, Time.timeScale);
		Assert.False (PauseMenu.GO1.active);
		Assert.True (RenderInPlay.GO1.active);
		// Once unpaused, the finish comes within 32 frames.
		Frames (32);
		Assert.True (BluishMagic.lvlFinish);
	}

	[Fact]
	public void InGameSettingsGoBackToThePauseMenu () {
		Level ();
		Add<RenderSettings> ("SettingsOverlay");
		GameObject settings = Add<SettingsFromGamePlay> ("SettingsButton").gameObject;
		GameObject back = Add<BackToPlay> ("Back").gameObject;
		GameObject toggle = Add<OnOffArrows> ("ArrowsToggle").gameObject;
		Invisible arrows = Add<Invisible> ("Arrows");
		arrows.transform.position = new Vector3 (1, 2, 3);
		Frames (1);
		Host.Click (settings);
		Frames (1);
		Assert.True (RenderSettings.GO1.active);
		Assert.False (RenderInPlay.GO1.active);
		Host.Click (toggle);
		Frames (1);
		// The toggle sends the arrows to y -10, and the next click puts them back at 2.
		Assert.Equal (-10, arrows.transform.position.y);
		Host.Click (toggle);
		Frames (1);
		Assert.Equal (2, arrows.transform.position.y);
		Host.Click (back);
		Frames (1);
		Assert.True (PauseMenu.GO1.active);
		Assert.False (RenderSettings.GO1.active);
		// Back returns to the pause menu, so time stays stopped.
		Assert.Equal (0, Time.timeScale);
	}
}
