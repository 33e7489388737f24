using UnityEngine;

/// <summary>
/// Hides the banner ad when this object's collider is clicked.
/// </summary>
public class clickToHideBanner : MonoBehaviour {
	
	private AdmobVNTIS admob;

	// Use this for initialization
	void Start () {
		// GameObject.Find sees only active objects, so AdmobVNTISObject must be active here.
		admob = (AdmobVNTIS)GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"); // get a reference to AdmobVNTIS: must be placed in Start()
	}
	
	void OnMouseDown() {
		admob.hideBanner();
	}
}
