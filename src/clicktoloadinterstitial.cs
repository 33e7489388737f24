using UnityEngine;

/// <summary>
/// Shows the interstitial ad when this object's collider is clicked.
/// </summary>
public class clicktoloadinterstitial : MonoBehaviour {

	private AdmobVNTIS_Interstitial interstitial;

	// Use this for initialization
	void Start () {
		// GameObject.Find sees only active objects, so AdmobVNTISInterstitialObject must be active
		// here.
		interstitial = (AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial"); // get a reference to AdmobVNTIS_Interstitial: must be placed in Start()
	}
	
	void OnMouseDown() {
		interstitial.showInterstitial();
	}
}
