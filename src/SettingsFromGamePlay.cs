/*
 * Hides the in-play UI and pause menu and shows the settings panel without leaving the level.
 */
using UnityEngine;

public class SettingsFromGamePlay : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown() {
		RenderInPlay.GO1.active = false;
		RenderInPlay.render = false;
		PauseMenu.GO1.active = false;
		PauseMenu.render = false;
		RenderSettings.GO1.active = true;
		RenderSettings.render = true;
	}
}
