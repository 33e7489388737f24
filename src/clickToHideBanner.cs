using UnityEngine;

/// <summary>
/// Hides the banner ad when this object's collider is clicked.
/// </summary>
public class clickToHideBanner : MonoBehaviour {
	
	private AdmobVNTIS x;

	// Use this for initialization
	void Start () {
		// GameObject.Find sees only active objects, so AdmobVNTISObject must be active here.
		x = (AdmobVNTIS)GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"); // get a reference to AdmobVNTIS: must be placed in Start()
	}
	
	void OnMouseDown() {
		x.hideBanner();
	}
}
