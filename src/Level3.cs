/*
 * Loads scene sc3 and sets Lopta.lvl to 3 on click, but only once Settings.timesc2 is nonzero;
 * mat1 shows that state, mat2 otherwise, checked every frame.
 */
using UnityEngine;

public class Level3 : MonoBehaviour {
	public Material mat1;
	public Material mat2;
	
	// Update is called once per frame
	void Update () {
		if (Settings.timesc2!=0) {
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}
	}
	void OnMouseDown () {
		if (Settings.timesc2!=0) {
			Application.LoadLevel ("sc3");
			Lopta.lvl = 3;
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}
	}
}
