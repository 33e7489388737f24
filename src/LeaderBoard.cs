/*
 * Draws a Leader Board panel with Unity's immediate-mode GUI. For levels 1 to 12 it shows a button
 * that loads scene sc1 to sc12 and sets Lopta.lvl to the same number, and beside it the best time
 * from Settings.timesc1 to timesc12. OnGUI rebuilds the whole panel on each GUI event, so the
 * labels show whatever values Settings.Update last read from PlayerPrefs. A time of 0 means no
 * record, since Lopta treats 0 as an empty slot.
 */
using UnityEngine;

public class LeaderBoard : MonoBehaviour {

	void OnGUI () {
		// The 600 by 500 box is centred horizontally and ends at y 520; rows start at y 75 and
		// step 30 pixels, so level 3 sits at 135 and level 12 at 405.
		GUI.Box (new Rect (Screen.width / 2 - 300 ,20,600,500), "Leader Board");
		
		if(GUI.Button (new Rect (Screen.width / 2 - 260,75,80,20), "Level 1")){
			Application.LoadLevel("sc1"); // We load "Scene1" where we have our game.
			// Lopta.lvl must equal the scene's number, because Lopta uses it to pick the scene it
			// reloads and the best-time slot it writes.
			Lopta.lvl = 1; //Setting the level
		}
			GUI.Label (new Rect (Screen.width / 2 - 150,75,80,20), Settings.timesc1.ToString()); //Level Time
		
		
		if(GUI.Button (new Rect (Screen.width / 2 - 260,105,80,20), "Level 2")){
			Application.LoadLevel("sc2");
			Lopta.lvl = 2;
		}
		GUI.Label (new Rect (Screen.width / 2 - 150,105,80,20), Settings.timesc2.ToString());
		
		if(GUI.Button (new Rect (Screen.width / 2 - 260,135,80,20), "Level 3")){
			Application.LoadLevel("sc3");
			Lopta.lvl = 3;
		}
		GUI.Label (new Rect (Screen.width / 2 - 150,135,80,20), Settings.timesc3.ToString());
		
		if(GUI.Button (new Rect (Screen.width / 2 - 260,165,80,20), "Level 4")){
			Application.LoadLevel("sc4");
			Lopta.lvl = 4;
		}
		GUI.Label (new Rect (Screen.width / 2 - 150,165,80,20), Settings.timesc4.ToString());
		
		if(GUI.Button (new Rect (Screen.width / 2 - 260,195,80,20), "Level 5")){
			Application.LoadLevel("sc5");
			Lopta.lvl = 5;
		}
		GUI.Label (new Rect (Screen.width / 2 - 150,195,80,20), Settings.timesc5.ToString());
		
		if(GUI.Button (new Rect (Screen.width / 2 - 260,225,80,20), "Level 6")){
			Application.LoadLevel("sc6");
			Lopta.lvl = 6;
		}
		GUI.Label (new Rect (Screen.width / 2 - 150,225,80,20), Settings.timesc6.ToString());
		
		if(GUI.Button (new Rect (Screen.width / 2 - 260,255,80,20), "Level 7")){
			Application.LoadLevel("sc7");
			Lopta.lvl = 7;
		}
		GUI.Label (new Rect (Screen.width / 2 - 150,255,80,20), Settings.timesc7.ToString());
		
		if(GUI.Button (new Rect (Screen.width / 2 - 260,285,80,20), "Level 8")){
			Application.LoadLevel("sc8");
			Lopta.lvl = 8;
		}
		GUI.Label (new Rect (Screen.width / 2 - 150,285,80,20), Settings.timesc8.ToString());
		
		if(GUI.Button (new Rect (Screen.width / 2 - 260,315,80,20), "Level 9")){
			Application.LoadLevel("sc9");
			Lopta.lvl = 9;
		}
		GUI.Label (new Rect (Screen.width / 2 - 150,315,80,20), Settings.timesc9.ToString());
		
		if(GUI.Button (new Rect (Screen.width / 2 - 260,345,80,20), "Level 10")){
			Application.LoadLevel("sc10");
			Lopta.lvl = 10;
		}
		GUI.Label (new Rect (Screen.width / 2 - 150,345,80,20), Settings.timesc10.ToString());
		
		if(GUI.Button (new Rect (Screen.width / 2 - 260,375,80,20), "Level 11")){
			Application.LoadLevel("sc11");
			Lopta.lvl = 11;
		}
		GUI.Label (new Rect (Screen.width / 2 - 150,375,80,20), Settings.timesc11.ToString());
		
		if(GUI.Button (new Rect (Screen.width / 2 - 260,405,80,20), "Level 12")){
			Application.LoadLevel("sc12");
			Lopta.lvl = 12;
		}
		GUI.Label (new Rect (Screen.width / 2 - 150,405,80,20), Settings.timesc12.ToString());
	}
	
}
