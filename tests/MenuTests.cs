/*
 * Checks the menu scripts by building each scene's objects in code, clicking or pressing Escape
 * through Host, running frames and then reading back the loaded scene name, static fields,
 * positions, materials and texts. Host.Scene registers what a scene holds so that
 * Application.LoadLevel can build it, and scripts added outside those builders sit in the current
 * scene. Play resets every static before each test, so each test sets all the values it relies on.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 1 to 5: the main menu, the screens, the level-pack screen, choosing a level and stars.
/// </summary>
public class MenuTests : Play {

	[Fact]
	public void CarouselStepsBetweenItsThreeStops () {
		MenuMovement carousel = Add<MenuMovement> ("Carousel");
		carousel.transform.position = new Vector3 (2, 1, 0);
		GameObject left = Add<LeftMenu> ("LeftMenu").gameObject;
		GameObject right = Add<RightMenu> ("RightMenu").gameObject;
		Frames (1);
		for (int i = 0; i < 3; i++)
			Host.Click (left);
		Frames (1);
		Assert.Equal (3, MenuMovement.position);
		// After three left clicks the stop number reads 3 and x is -10, twelve units left of the
		// set start of 2; one right click then expects x at -4.
		Assert.Equal (-10, carousel.transform.position.x);
		Host.Click (right);
		Frames (1);
		Assert.Equal (-4, carousel.transform.position.x);
	}

	[Fact]
	public void SettingsComeBackToTheScreenTheyWereOpenedFrom () {
		// Each builder adds only the button the test clicks in that scene, and scSettings gets
		// Home so it has a way back.
		Host.Scene ("scLevelPack", () => Add<Settings1> ("Settings1"));
		Host.Scene ("scSettings", () => Add<Home> ("Home"));
		Application.LoadLevel ("scLevelPack");
		Frames (1);
		Host.Click (GameObject.Find ("Settings1"));
		Frames (1);
		Assert.Equal ("scSettings", Application.loadedLevelName);
		Host.Click (GameObject.Find ("Home"));
		Frames (1);
		Assert.Equal ("scLevelPack", Application.loadedLevelName);
	}

	[Fact]
	public void HomeWithNothingRememberedGoesToTheMenu () {
		// Home goes straight into the current scene with no screen opened before it, so Escape has
		// nowhere remembered to return to and must lead to scMenu.
		Add<Home> ("Home");
		Host.Escape ();
		Frames (1);
		Assert.Equal ("scMenu", Application.loadedLevelName);
	}

	[Fact]
	public void EscapeQuitsOnlyFromThePackScreen () {
		Host.Scene ("scLevelPack", () => Add<Quit> ("Quit"));
		Application.LoadLevel ("scMenu2");
		Frames (1);
		// scMenu2 has no registered builder, so Quit is added by hand after the load, while the
		// pack screen gets its own Quit from its builder.
		Add<Quit> ("Quit");
		Host.Escape ();
		Frames (1);
		Assert.Equal ("scLevelPack", Application.loadedLevelName);
		// The first Escape only moves from scMenu2 to the pack screen, and the second, now on
		// scLevelPack, is the one that asks to quit.
		Assert.False (Application.quitAsked);
		Host.Escape ();
		Frames (1);
		Assert.True (Application.quitAsked);
	}

	[Fact]
	public void PackStripSlidesBetweenItsTwoPositions () {
		LevelPackMovement strip = Add<LevelPackMovement> ("Strip");
		GameObject right = Add<RightLVL> ("RightLVL").gameObject;
		Host.Click (right);
		// The right button is held for three frames before release, so the strip ends at stop 2
		// with x 28, and one frame of the left button brings x back to 0.
		Frames (3);
		Host.Unclick (right);
		Assert.Equal (2, LevelPackMovement.position);
		Assert.Equal (28, strip.transform.position.x);
		GameObject left = Add<LeftLVL> ("LeftLVL").gameObject;
		Host.Click (left);
		Frames (1);
		Assert.Equal (0, strip.transform.position.x);
	}

	[Fact]
	public void PackTwoOpensOnceTwentyFiveStarsAreWon () {
		PlayerPrefs.SetInt ("timesc1", 10);
		Add<Settings> ("Settings");
		GameObject stars = Thing ("Stars");
		stars.AddComponent<Zvezdice> ();
		Add<LevelPackMovement> ("Strip");
		StarTM total = Add<StarTM> ("StarTM");
		Stage2ClickAndLock pack2 = Add<Stage2ClickAndLock> ("Stage2");
		pack2.tm1 = Thing ("Stage2Text").GetComponent<TextMesh> ();
		Frames (2);
		// Only level 1's best time of 10 counts here, which wins 3 stars, so the lock shows 25
		// minus 3, that is 22 more, and the click loads nothing.
		Assert.Equal ("22 more", pack2.tm1.text);
		Host.Click (pack2.gameObject);
		Frames (1);
		Assert.Equal ("", Application.loadedLevelName);

		for (int level = 2; level <= 9; level++)
			PlayerPrefs.SetInt ("timesc" + level, 10);
		stars.AddComponent<Zvezdice2> ();
		stars.AddComponent<Zvezdice3> ();
		stars.AddComponent<Zvezdice4> ();
		stars.AddComponent<Zvezdice5> ();
		stars.AddComponent<Zvezdice6> ();
		stars.AddComponent<Zvezdice7> ();
		stars.AddComponent<Zvezdice8> ();
		stars.AddComponent<Zvezdice9> ();
		Frames (2);
		// Nine levels, each with a best time of 10, give 9 times 3 = 27 stars, which is past the
		// 25 that pack two needs.
		Assert.Equal (27, PlayerPrefs.GetInt ("ZvezdicaUkupno"));
		Assert.Equal ("27/36", Text (total));
		Assert.Equal ("0/36", pack2.tm1.text);
		Host.Click (pack2.gameObject);
		Frames (1);
		Assert.Equal ("scMenu2", Application.loadedLevelName);
	}

	[Fact]
	public void LevelOpensOnceTheLevelBeforeHasABestTime () {
		Level2 level = Add<Level2> ("Level2");
		level.mat1 = mat1;
		level.mat2 = mat2;
		Host.Click (level.gameObject);
		Frames (1);
		// mat2 marks a locked level and mat1 an open one, here and in Level13 below.
		Assert.Same (mat2, level.renderer.material);
		Assert.Equal ("", Application.loadedLevelName);
		Settings.timesc1 = 20;
		Frames (1);
		Assert.Same (mat1, level.renderer.material);
		Host.Click (level.gameObject);
		Frames (1);
		Assert.Equal ("sc2", Application.loadedLevelName);
		Assert.Equal (2, Lopta.lvl);
	}

	[Fact]
	public void LevelThirteenShowsOpenOnlyWhenItsClickOpensIt () {
		Level13 level = Add<Level13> ("Level13");
		level.mat1 = mat1;
		level.mat2 = mat2;
		// 24 stars is one short of the 25 that open level 13, so the material and the click must
		// agree on both sides of that line.
		Settings.zvezdeLP1 = 24;
		Frames (1);
		Assert.Same (mat2, level.renderer.material);
		Host.Click (level.gameObject);
		Frames (1);
		Assert.Equal ("", Application.loadedLevelName);
		Settings.zvezdeLP1 = 25;
		Frames (1);
		Assert.Same (mat1, level.renderer.material);
		Host.Click (level.gameObject);
		Frames (1);
		Assert.Equal ("sc13", Application.loadedLevelName);
		Assert.Equal (13, Lopta.lvl);
	}

	[Fact]
	public void BestTimeGivesOneToThreeStars () {
		Zvezdice stars = Add<Zvezdice> ("Stars");
		stars.mat1 = mat1;
		stars.mat2 = mat2;
		stars.mat3 = mat3;
		// A best time of 22 earns one star and shows mat1, while 14 earns three and shows mat3.
		Settings.timesc1 = 22;
		Frames (1);
		Assert.Same (mat1, stars.renderer.material);
		Assert.Equal (1, Zvezdice.Zvezdica);
		Settings.timesc1 = 14;
		Frames (1);
		Assert.Same (mat3, stars.renderer.material);
		Assert.Equal (3, Zvezdice.Zvezdica);
	}

	[Fact]
	public void NoBestTimeGivesNoStars () {
		Zvezdice stars = Add<Zvezdice> ("Stars");
		stars.mat1 = mat1;
		Frames (1);
		// Only mat1 is set, so a null material shows that nothing was assigned when no best time
		// is stored.
		Assert.Null (stars.renderer.material);
		Assert.Equal (0, Zvezdice.Zvezdica);
	}

	[Fact]
	public void RunInPlayShowsItsStars () {
		ZvezdicaLP2 stars = Add<ZvezdicaLP2> ("Stars");
		stars.lvl = 12;
		stars.mat1 = mat1;
		stars.mat2 = mat2;
		stars.mat3 = mat3;
		Timer.sec = 22;
		Frames (1);
		// The same time of 22 that gives one star on level 1 gives two here with lvl 12, so the
		// star limits depend on the level.
		Assert.Same (mat2, stars.renderer.material);
		Assert.Equal (2, ZvezdicaLP2.Zvezdica);
	}
}
