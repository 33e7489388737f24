/*
 * Loads scene sc4 and sets Lopta.lvl to 4 on click, but only once Settings.timesc3 is nonzero;
 * mat1 shows that state, mat2 otherwise.
 */
using UnityEngine;

public class Level4 : MonoBehaviour {
	public Material mat1;
	public Material mat2;
	void Update () {
		if (Settings.timesc3!=0) {
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}
	}
	void OnMouseDown () {
		if (Settings.timesc3!=0) {
			Application.LoadLevel ("sc4");
			Lopta.lvl = 4;
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}
	}
}
