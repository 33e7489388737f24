/*
 * Loads scene sc21 and sets Lopta.lvl to 21 on click, but only once Settings.timesc20 is nonzero;
 * mat1 shows that state, mat2 otherwise.
 */
using UnityEngine;

public class Level21 : MonoBehaviour {
	public Material mat1;
	public Material mat2;
	void Update () {
		if (Settings.timesc20!=0) {
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}
	}
	void OnMouseDown () {
		if (Settings.timesc20!=0) {
			Application.LoadLevel ("sc21");
			Lopta.lvl = 21;
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}
	}
}
