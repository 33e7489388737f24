/*
 * Loads scene sc15 and sets Lopta.lvl to 15 on click, but only once Settings.timesc14 is nonzero;
 * mat1 shows that state, mat2 otherwise.
 */
using UnityEngine;

public class Level15 : MonoBehaviour {
	public Material mat1;
	public Material mat2;
	void Update () {
		if (Settings.timesc14!=0) {
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}
	}
	void OnMouseDown () {
		if (Settings.timesc14!=0) {
			Application.LoadLevel ("sc15");
			Lopta.lvl = 15;
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}
	}
}
