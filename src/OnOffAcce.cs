/*
 * Toggles Settings.accelometar, stored under "accelerometer" as 0 for on and 1 for off, and shows
 * mat2 when on and mat1 when off.
 */
using UnityEngine;

public class OnOffAcce : MonoBehaviour {
	
	public Material mat1;
	public Material mat2;

	
	// Use this for initialization
	void Start () {
		
		
		int p = PlayerPrefs.GetInt("accelerometer");
		// A missing key reads as 0, so the setting starts on; any other stored value leaves the
		// flag as it was.
		if (p == 0){
			Settings.accelometar = true;}
		else{
			if(p == 1){
			Settings.accelometar = false;
		}
	}
		
	}
	
	void OnMouseDown(){
		if (Settings.accelometar == false){
			Settings.accelometar = true;
			PlayerPrefs.SetInt("accelerometer", 0);}
		else{
			if (Settings.accelometar == true){
				Settings.accelometar = false;
				PlayerPrefs.SetInt("accelerometer", 1);
			}
		}
	}
	// Update is called once per frame
	void Update () {
		if (Settings.accelometar == false){
			renderer.material = mat1;
		}
		if (Settings.accelometar == true){
			renderer.material = mat2;
		}
		
	}
}
