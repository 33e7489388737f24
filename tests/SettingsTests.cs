/*
 * Checks the settings screen: the four toggles, the values Settings reads from PlayerPrefs, and
 * the sliders and plus and minus buttons for each sensitivity. Tests build the screen with
 * SettingsScene or with a builder passed to Host.Scene, click through Host, and then compare
 * statics, PlayerPrefs entries, knob positions and display texts. Loading a scene a second time
 * shows what survives a reload.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 12 and 13: the settings toggles, what Settings loads, and the sensitivity sliders.
/// </summary>
public class SettingsTests : Play {

	/// <summary>
	/// Object names of the four toggles, in the order SettingsScene adds them, so that
	/// AssertToggles can find each one by name.
	/// </summary>
	private static readonly string[] toggles = { "Sound", "Acce", "Arrows", "Divided" };

	private static void SettingsScene () {
		OnOffSound sound = Add<OnOffSound> ("Sound");
		sound.mat1 = mat1;
		sound.mat2 = mat2;
		OnOffAcce acce = Add<OnOffAcce> ("Acce");
		acce.mat1 = mat1;
		acce.mat2 = mat2;
		OnOffArrows arrows = Add<OnOffArrows> ("Arrows");
		arrows.mat1 = mat1;
		arrows.mat2 = mat2;
		DividedArrows divided = Add<DividedArrows> ("Divided");
		divided.mat1 = mat1;
		divided.mat2 = mat2;
	}

	/// <summary>
	/// on means every toggle static is true and the listener volume is 1, and shown is the material
	/// all four objects must carry.
	/// </summary>
	private static void AssertToggles (bool on, Material shown) {
		Assert.Equal (on, Settings.sound);
		Assert.Equal (on, Settings.accelometar);
		Assert.Equal (on, Settings.arrows);
		Assert.Equal (on, Settings.divided);
		Assert.Equal (on ? 1 : 0, AudioListener.volume);
		foreach (string name in toggles)
			Assert.Same (shown, GameObject.Find (name).renderer.material);
	}

	[Fact]
	public void TogglesFlipShowTheirStateAndAreKept () {
		Host.Scene ("scSettings", SettingsScene);
		Application.LoadLevel ("scSettings");
		Frames (2);
		// Fresh, all four toggles are on and show mat2, and one click each turns them off and to
		// mat1.
		AssertToggles (true, mat2);
		foreach (string name in toggles)
			Host.Click (GameObject.Find (name));
		Frames (1);
		AssertToggles (false, mat1);
		// The statics and the volume are set back to on before the reload, so finding them off
		// afterwards shows the state was kept outside those fields.
		Settings.sound = Settings.accelometar = Settings.arrows = Settings.divided = true;
		AudioListener.volume = 1;
		Application.LoadLevel ("scSettings");
		Frames (2);
		AssertToggles (false, mat1);
	}

	[Fact]
	public void SettingsLoadWhatIsStoredOrTheirDefaults () {
		Host.Scene ("scMenu", () => Add<Settings> ("Settings"));
		Application.LoadLevel ("scMenu");
		Frames (2);
		// With nothing stored the three speeds take the defaults 21, 50 and 14, and the values
		// stored below replace them on the next load.
		Assert.Equal (21, Settings.speedKeyboard);
		Assert.Equal (50, Settings.speedAccelometar);
		Assert.Equal (14, Settings.speedArrows);
		PlayerPrefs.SetInt ("KeySens", 11);
		PlayerPrefs.SetInt ("AcceSens", 30);
		PlayerPrefs.SetInt ("ArrSens", 28);
		PlayerPrefs.SetInt ("ZvezdicaUkupno2", 7);
		PlayerPrefs.SetInt ("timesc24", 99);
		Application.LoadLevel ("scMenu");
		Frames (2);
		Assert.Equal (11, Settings.speedKeyboard);
		Assert.Equal (30, Settings.speedAccelometar);
		Assert.Equal (28, Settings.speedArrows);
		Assert.Equal (7, Settings.zvezdeLP2);
		Assert.Equal (99, Settings.timesc24);
	}

	[Fact]
	public void SlidersStepWrapAndSave () {
		SensKeyboard keyboard = Add<SensKeyboard> ("Keyboard");
		SensKeyboardDisplay display = Add<SensKeyboardDisplay> ("Display");
		SensAcce acce = Add<SensAcce> ("Acce");
		Frames (1);
		// At the starting keyboard speed the knob sits at x 5.1 and the display reads 2; one click
		// reaches Max, the next wraps to speed 1 at x 3.5 showing Min, and both wraps are saved.
		Assert.Equal (5.1f, keyboard.transform.position.x);
		Assert.Equal ("2", Text (display));
		Host.Click (keyboard.gameObject);
		Host.Click (acce.gameObject);
		Frames (1);
		Assert.Equal ("Max", Text (display));
		Assert.Equal (5.9f, acce.transform.position.x);
		Host.Click (keyboard.gameObject);
		Host.Click (acce.gameObject);
		Frames (1);
		Assert.Equal (1, Settings.speedKeyboard);
		Assert.Equal (3.5f, keyboard.transform.position.x);
		Assert.Equal ("Min", Text (display));
		Assert.Equal (1, PlayerPrefs.GetInt ("KeySens"));
		Assert.Equal (10, PlayerPrefs.GetInt ("AcceSens"));
	}

	[Fact]
	public void PlusAndMinusStayWithinTheRange () {
		GameObject keyboardPlus = Add<SensKeyvoardPlus> ("KeyboardPlus").gameObject;
		GameObject keyboardMinus = Add<SensKeyvoardMinus> ("KeyboardMinus").gameObject;
		GameObject accePlus = Add<SensAccelometarPlus> ("AccePlus").gameObject;
		GameObject acceMinus = Add<SensAccelometarMinus> ("AcceMinus").gameObject;
		GameObject arrowsPlus = Add<SensArrowsPlus> ("ArrowsPlus").gameObject;
		GameObject arrowsMinus = Add<SensArrowsMinus> ("ArrowsMinus").gameObject;
		SensAccelometarDisplay display = Add<SensAccelometarDisplay> ("Display");
		Settings.speedKeyboard = 31;
		Settings.speedAccelometar = 10;
		Settings.speedArrows = 56;
		// No frame runs between these clicks and the asserts, and at 31, 10 and 56 the plus, minus
		// and plus buttons leave the values unchanged.
		Host.Click (keyboardPlus);
		Host.Click (acceMinus);
		Host.Click (arrowsPlus);
		Assert.Equal (31, Settings.speedKeyboard);
		Assert.Equal (10, Settings.speedAccelometar);
		Assert.Equal (56, Settings.speedArrows);
		Host.Click (keyboardMinus);
		Host.Click (accePlus);
		Host.Click (accePlus);
		Host.Click (arrowsMinus);
		Frames (1);
		// From those limits one minus takes keyboard 31 to 21, two plus clicks take the
		// accelerometer from 10 to 30 in steps of 10, and arrows minus halves 56 to 28.
		Assert.Equal (21, PlayerPrefs.GetInt ("KeySens"));
		Assert.Equal (30, PlayerPrefs.GetInt ("AcceSens"));
		Assert.Equal ("3", Text (display));
		Assert.Equal (28, PlayerPrefs.GetInt ("ArrSens"));
	}

	[Fact]
	public void ArrowSliderDoublesWrapsToSevenAndIsReadBack () {
		Host.Scene ("scSettings", () => {
			Add<Settings> ("Settings");
			Add<SensArrows> ("Knob");
			Add<SensArrowsDisplay> ("Display");
		});
		Application.LoadLevel ("scSettings");
		Frames (2);
		GameObject knob = GameObject.Find ("Knob");
		Assert.Equal ("2", Text (GameObject.Find ("Display").transform));
		// From the default of 14 each click doubles the speed up to 56, then wraps to 7 and climbs
		// back to 14, where the knob stands at x 4.3.
		int[] stops = { 28, 56, 7, 14 };
		foreach (int stop in stops) {
			Host.Click (knob);
			Frames (1);
			Assert.Equal (stop, Settings.speedArrows);
		}
		Assert.Equal (4.3f, knob.transform.position.x);
		Application.LoadLevel ("scSettings");
		Frames (2);
		// Settings reads the speed back on reload, so it is still 14.
		Assert.Equal (14, Settings.speedArrows);
	}
}
