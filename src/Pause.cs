/*
 * Toggles pause on Escape or a click: timeScale 1 becomes 0 with the pause menu shown and the
 * in-play UI hidden, and any other timeScale resumes at 1 and swaps them back.
 */
using UnityEngine;

public class Pause : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if (Input.GetKeyDown(KeyCode.Escape)){
			
			if (Time.timeScale == 1.0f){
				Time.timeScale=0.0f;
				
				// Both active state and render flag are set, because the PauseMenu and
				// RenderInPlay Update loops reapply render every frame.
				PauseMenu.GO1.active = true;
				PauseMenu.render = true;
				RenderInPlay.GO1.active = false;
				RenderInPlay.render = false;
			}
			else{
				Time.timeScale = 1.0f;
				PauseMenu.GO1.active = false;
				PauseMenu.render = false;
				RenderInPlay.GO1.active = true;
				RenderInPlay.render = true;
				
				
			}
			
		}
	}
	
	void OnMouseDown (){
		if (Time.timeScale == 1.0f){
			Time.timeScale=0.0f;
			
			PauseMenu.GO1.active = true;
			PauseMenu.render = true;
			RenderInPlay.GO1.active = false;
			RenderInPlay.render = false;
		}
		else{
			Time.timeScale = 1.0f;
			PauseMenu.GO1.active = false;
			PauseMenu.render = false;
			RenderInPlay.GO1.active = true;
			RenderInPlay.render = true;
			
			
		}
	}
}
