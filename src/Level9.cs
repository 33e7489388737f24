/*
 * Opens scene sc9 only when Settings.timesc8 is non-zero, showing mat1 then and mat2 otherwise.
 */
using UnityEngine;

public class Level9 : MonoBehaviour {
	
	public Material mat1;
	public Material mat2;
	
	// Update is called once per frame
	void Update () {
		if (Settings.timesc8 != 0){
			renderer.material = mat1;
		}
		else{
			renderer.material = mat2;
		}
	
	}
	void OnMouseDown(){
		if (Settings.timesc8 != 0){
			Application.LoadLevel("sc9");
			// Restart and Next build scene names from this value.
			Lopta.lvl = 9;
			renderer.material = mat1;
		}
		else{
			renderer.material = mat2;
		}
	
		
	}
}
