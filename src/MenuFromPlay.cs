/*
 * Leaves a level for scMenu, hiding the pause menu and clearing the level-finish flag.
 */
using UnityEngine;

public class MenuFromPlay : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		PauseMenu.GO1.active = false;
		PauseMenu.render = false;
		Application.LoadLevel("scMenu");
		BluishMagic.lvlFinish = false;
	}
}
