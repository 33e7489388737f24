/*
 * Opens scene sc8 only when Settings.timesc7 is non-zero, showing mat1 then and mat2 otherwise.
 */
using UnityEngine;

public class Level8 : MonoBehaviour {
	
	public Material mat1;
	public Material mat2;
	
	// Update is called once per frame
	void Update () {
		if (Settings.timesc7 != 0){
			renderer.material = mat1;
		}
		else{
			renderer.material = mat2;
		}
	
	}
	void OnMouseDown(){
		if (Settings.timesc7 != 0){
			Application.LoadLevel("sc8");
			// Restart and Next build scene names from this value.
			Lopta.lvl = 8;
			renderer.material = mat1;
		}
		else{
			renderer.material = mat2;
		}
	
		
	}
}
