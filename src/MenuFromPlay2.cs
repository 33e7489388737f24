/*
 * Leaves a level for scMenu2, hiding the pause menu, selecting pack 2 and clearing the
 * level-finish flag.
 */
using UnityEngine;

public class MenuFromPlay2 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		PauseMenu.GO1.active = false;
		PauseMenu.render = false;
		Application.LoadLevel("scMenu2");
		LevelPackMovement.position = 2;
		BluishMagic.lvlFinish = false;
	}
}
