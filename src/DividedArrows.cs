/*
 * Toggles the shared Settings.divided flag on click, saves it under the "diveded" preference,
 * restores it at start, and shows mat2 while it is true, mat1 otherwise.
 */
using UnityEngine;

public class DividedArrows : MonoBehaviour {

	public Material mat1;
	public Material mat2;

	// Use this for initialization
	void Start () {
		// The stored value 0 means divided is true and 1 means false; GetInt returns 0 for a
		// missing key, so divided starts out true on first run.
		int a = PlayerPrefs.GetInt ("diveded");
		if (a == 0) {
			Settings.divided = true;
		}else if (a == 1){
			Settings.divided = false;
		}
	}
	
	void OnMouseDown () {
		if (Settings.divided == false) {
			Settings.divided = true;
			PlayerPrefs.SetInt("diveded", 0);
		}else if (Settings.divided == true) {
			Settings.divided = false;
			PlayerPrefs.SetInt("diveded", 1);
		}
	}

	void Update () {
		if (Settings.divided == false) {
			transform.renderer.material = mat1;
		}
		if (Settings.divided == true) {
			transform.renderer.material = mat2;
		}
	}
}
