using UnityEngine;

/// <summary>
/// Shows the banner ad when this object's collider is clicked.
/// </summary>
public class clickToShowBanner : MonoBehaviour {
	
	private AdmobVNTIS admob;
	
	// Use this for initialization
	void Start () {
		// GameObject.Find sees only active objects, so AdmobVNTISObject must be active here.
		admob = (AdmobVNTIS)GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"); // get a reference to AdmobVNTIS: must be placed in Start()
	}
	
	void OnMouseDown() {
		admob.showBanner();
		guiText.text = (0.3*Screen.width)+" "+(0.3*Screen.height);
	}
}
