/*
 * Escape or a click on this object opens the pause menu, hides the render settings panel and
 * freezes game time by setting the time scale to zero.
 */
using UnityEngine;

public class BackToPlay : MonoBehaviour {

	void Update(){
		if (Input.GetKeyDown (KeyCode.Escape)) {
			PauseMenu.GO1.active = true;
			PauseMenu.render = true;
			RenderSettings.GO1.active = false;
			RenderSettings.render = false;
			Time.timeScale = 0;
		}
	}

	void OnMouseDown () {
		PauseMenu.GO1.active = true;
		PauseMenu.render = true;
		RenderSettings.GO1.active = false;
		RenderSettings.render = false;
		Time.timeScale = 0;
	}

}
