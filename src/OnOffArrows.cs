/*
 * Toggles Settings.arrows, stored under "arrow" as 0 for on and 1 for off, showing mat2 when on
 * and mat1 when off.
 */
using UnityEngine;

public class OnOffArrows : MonoBehaviour {
	
	public Material mat1;
	public Material mat2;

	
	// Use this for initialization
	void Start () {
	
		
		int p = PlayerPrefs.GetInt("arrow");
		// A missing key reads as 0, so arrows start on; other values leave the flag unchanged.
		if (p == 0){
		Settings.arrows = true;
		}
		else{
			if(p == 1){
				Settings.arrows = false;
			}
		}
		
	}
	
	void OnMouseDown(){
		if (Settings.arrows == false){
			Settings.arrows = true;
			 PlayerPrefs.SetInt("arrow", 0);}
		else{
			if (Settings.arrows == true){
				Settings.arrows = false;
				PlayerPrefs.SetInt("arrow", 1);
			}
		}
	}
	// Update is called once per frame
	void Update () {
		if (Settings.arrows == false){
			renderer.material = mat1;
		}
		if (Settings.arrows == true){
			renderer.material = mat2;
		}
		
	}
}
