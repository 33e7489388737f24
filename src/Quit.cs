/*
 * Escape quits from scLevelPack and returns there from any other scene; clicking this object quits
 * at once.
 */
using UnityEngine;

public class Quit : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetKeyDown(KeyCode.Escape)){
			if (Application.loadedLevelName == "scLevelPack"){
				Application.Quit();}
			else{
				Application.LoadLevel("scLevelPack");
			}
		}
	}
	void OnMouseDown(){
		Application.Quit();
	}
}
