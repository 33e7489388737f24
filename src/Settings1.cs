/*
 * Opens scSettings after saving the current scene name in Settings.currentLevel.
 */
using UnityEngine;

public class Settings1 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown() {
		Settings.currentLevel = Application.loadedLevelName;
		Application.LoadLevel("scSettings");
		
	}
}
