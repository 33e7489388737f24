using UnityEngine;

/// <summary>
/// Sets banner margins on click.
/// </summary>
public class clickToShowMargin : MonoBehaviour {
	
	private AdmobVNTIS x;
	
	// Use this for initialization
	void Start () {
		// GameObject.Find sees only active objects, so AdmobVNTISObject must be active here.
		x = (AdmobVNTIS)GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"); // get a reference to AdmobVNTIS: must be placed in Start()
	}
	
	void OnMouseDown() {
		x.setMargins(0.3f,0.3f);
	}
}
