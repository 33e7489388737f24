using UnityEngine;

/// <summary>
/// Sets banner margins on click.
/// </summary>
public class clickToShowMargin : MonoBehaviour {
	
	private AdmobVNTIS admob;
	
	// Use this for initialization
	void Start () {
		// GameObject.Find sees only active objects, so AdmobVNTISObject must be active here.
		admob = (AdmobVNTIS)GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"); // get a reference to AdmobVNTIS: must be placed in Start()
	}
	
	void OnMouseDown() {
		admob.setMargins(0.3f,0.3f);
	}
}
