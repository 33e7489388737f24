/*
 * Drives the leader board, the share buttons and the ad buttons. GUI buttons answer a point
 * clicked before a frame, and mouse clicks reach OnMouseDown at once. Each test then reads what
 * the scripts left in GUI.shown, Application, the banner or the console.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 14 to 16: the leader board, sharing and ads.
/// </summary>
public class ExtrasTests : Play {

	[Fact]
	public void LeaderBoardListsBestTimesAndLoadsTheLevelClicked () {
		Screen.width = 800;
		Settings.timesc3 = 42;
		Add<LeaderBoard> ("LeaderBoard");
		LeaderBoard3d board3d = Add<LeaderBoard3d> ("Level3");
		board3d.lvl = 3;
		// One frame runs OnGUI, so GUI.shown holds that pass's texts in the order drawn; level 3's
		// best time is expected right after its label.
		Frames (1);
		Assert.Equal ("Leader Board", GUI.shown[0]);
		Assert.Contains ("Level 12", GUI.shown);
		Assert.Equal ("42", GUI.shown[GUI.shown.IndexOf ("Level 3") + 1]);
		Assert.Equal ("Level 3 - 42", Text (board3d));
		// A clicked point counts only in the next frame's OnGUI, and Rect.Contains takes the left
		// and top edges but not the right and bottom; the point at x 250 is expected to load no
		// level.
		Host.ClickGUI (250, 140);
		Frames (1);
		Assert.Equal ("", Application.loadedLevelName);
		Host.ClickGUI (150, 140);
		Frames (1);
		// A load asked for in OnGUI happens at the end of that same frame, so one frame is enough.
		Assert.Equal ("sc3", Application.loadedLevelName);
		Assert.Equal (3, Lopta.lvl);
	}

	[Fact]
	public void SharingOpensTheShareAddressWithEscapedValues () {
		GameObject facebook = Add<FaceBook> ("FaceBook").gameObject;
		GameObject twitter = Add<Twiter> ("Twiter").gameObject;
		Frames (1);
		// Host.Click calls OnMouseDown at once, so the address can be read with no frame between.
		Host.Click (facebook);
		Assert.StartsWith ("http://www.facebook.com/dialog/feed?app_id=", Application.openedURL);
		// EscapeURL goes through WebUtility.UrlEncode: a space becomes +, : and / become %3A and
		// %2F, and a line break becomes %0D%0A.
		Assert.Contains ("&link=http%3A%2F%2Fgames.example%2F&", Application.openedURL);
		Assert.Contains ("&description=My+new+high+score+is%3A+2561.%0D%0ATry+to+beat+me!&", Application.openedURL);
		Host.Click (twitter);
		Assert.Equal ("http://twitter.com/intent/tweet?text=text&url=http%3A%2F%2Fgames.jalvetro.example%2F&related=http%3A%2F%2Fgames.jalvetro.example%2F&lang=lang", Application.openedURL);
	}

	[Fact]
	public void BannerButtonsDriveTheBanner () {
		Screen.width = 800;
		Screen.height = 480;
		AdmobVNTIS banner = new GameObject ("AdmobVNTISObject").AddComponent<AdmobVNTIS> ();
		GameObject show = Add<clickToShowBanner> ("Show").gameObject;
		show.AddComponent<GUIText> ();
		GameObject hide = Add<clickToHideBanner> ("Hide").gameObject;
		GameObject margin = Add<clickToShowMargin> ("Margin").gameObject;
		GameObject align = Add<clickToShowMarginAndThenAlign> ("Align").gameObject;
		GameObject rules = Add<clickToShowRules> ("Rules").gameObject;
		Frames (1);
		Host.Click (show);
		Assert.True (banner.shown);
		Assert.Equal ("240 144", show.guiText.text);
		Host.Click (hide);
		Assert.False (banner.shown);
		Host.Click (margin);
		Assert.Equal (0.3f, banner.marginY);
		Host.Click (align);
		Assert.Equal (0.1f, banner.marginX);
		Assert.Equal (0, banner.marginY);
		Assert.Equal (new[] { AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM }, banner.rules);
		Host.Click (rules);
		// setRules puts in a new array each time, so the second call replaces the first rules
		// rather than adding to them.
		Assert.Equal (new[] { AdmobVNTIS.Rules.ALIGN_PARENT_LEFT, AdmobVNTIS.Rules.CENTER_VERTICAL }, banner.rules);
	}

	[Fact]
	public void InterstitialIsAskedForAndNoneIsToBeHad () {
		new GameObject ("AdmobVNTISInterstitialObject").AddComponent<AdmobVNTIS_Interstitial> ();
		GameObject ask = Add<clicktoloadinterstitial> ("Ask").gameObject;
		Frames (1);
		// Debug.Log writes to Console, so swapping Console.Out catches it; Out is put back before
		// the assert so that a failure leaves it as it was.
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter ();
		Console.SetOut (log);
		Host.Click (ask);
		Console.SetOut (console);
		Assert.Contains ("no interstitial", log.ToString ());
	}
}
