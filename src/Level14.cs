/*
 * Loads scene sc14 and sets Lopta.lvl to 14 on click, but only once Settings.timesc13 is nonzero;
 * mat1 shows that state, mat2 otherwise.
 */
using UnityEngine;

public class Level14 : MonoBehaviour {
	public Material mat1;
	public Material mat2;
	void Update () {
		if (Settings.timesc13!=0) {
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}
	}
	void OnMouseDown () {
		if (Settings.timesc13!=0) {
			Application.LoadLevel ("sc14");
			Lopta.lvl = 14;
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}
	}
}
