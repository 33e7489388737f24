/*
 * Loads scene sc6 and sets Lopta.lvl to 6 on click, but only once Settings.timesc5 is nonzero;
 * mat1 shows that state, mat2 otherwise, checked every frame.
 */
using UnityEngine;

public class Level6 : MonoBehaviour {
	public Material mat1;
	public Material mat2;
	
	// Update is called once per frame
	void Update () {
		if (Settings.timesc5!=0) {
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}
	}
	void OnMouseDown () {
		if (Settings.timesc5!=0) {
			Application.LoadLevel ("sc6");
			Lopta.lvl = 6;
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}		
	}
}
