/*
 * Reloads scene "sc" plus Lopta.lvl and undoes pause: time resumes, pause menu hidden, in-play UI
 * shown.
 */
using UnityEngine;

public class RestartLevel : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		Application.LoadLevel("sc" + Lopta.lvl);
		BluishMagic.lvlFinish = false;
		Time.timeScale = 1.0f;
		PauseMenu.GO1.active = false;
		PauseMenu.render = false;
		RenderInPlay.GO1.active = true;
		RenderInPlay.render = true;
	}
}
