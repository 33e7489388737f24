/*
 * Loads scene sc13 and sets Lopta.lvl to 13 on click, but only when Settings.zvezdeLP1 exceeds 24,
 * so 25 passes and 24 does not; mat1 shows that state, mat2 otherwise.
 */
using UnityEngine;

public class Level13 : MonoBehaviour {
	public Material mat1;
	public Material mat2;
	
	// Update is called once per frame
	void Update () {
		if (Settings.zvezdeLP1>24) {
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}
	}
	void OnMouseDown () {
		if (Settings.zvezdeLP1>24) {
			Application.LoadLevel ("sc13");
			Lopta.lvl = 13;
			transform.renderer.material = mat1;
		} else {
			transform.renderer.material = mat2;
		}
	}
}
