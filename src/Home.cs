/*
 * Escape or a click reloads Settings.currentLevel, or the menu scene "scMenu" when that is empty,
 * and then clears the level-finished flag.
 */
using UnityEngine;

public class Home : MonoBehaviour {

	void Update(){
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel (Settings.currentLevel==string.Empty?"scMenu":Settings.currentLevel);
			BluishMagic.lvlFinish = false;
		}
	}

	void OnMouseDown () {
		Application.LoadLevel (Settings.currentLevel==string.Empty?"scMenu":Settings.currentLevel);
		BluishMagic.lvlFinish = false;
	}

}
