// Stand-in for the AdmobVNTIS ad plug-in: the banner and interstitial components the click scripts
// call. There is no ad network here: the banner keeps what it was asked, and no interstitial loads.
using System;
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour {

	public enum Rules { ALIGN_PARENT_BOTTOM, ALIGN_PARENT_LEFT, CENTER_VERTICAL }

	public bool shown;
	public float marginX;
	public float marginY;
	public Rules[] rules = new Rules[0];

	public void showBanner () {
		shown = true;
	}

	public void hideBanner () {
		shown = false;
	}

	public void setMargins (float x, float y) {
		marginX = x;
		marginY = y;
	}

	/// <summary>
	/// Keeps the first count rules.
	/// </summary>
	public void setRules (Rules[] rules, int count) {
		this.rules = new Rules[count];
		Array.Copy (rules, this.rules, count);
	}
}

public class AdmobVNTIS_Interstitial : MonoBehaviour {

	public void showInterstitial () {
		Debug.Log ("AdmobVNTIS_Interstitial: no interstitial ad to be had here");
	}
}
