/*
 * A click returns to the menu scene, clears the finish flag and selects level pack 2.
 */
using UnityEngine;

public class LP2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown () {
		Application.LoadLevel ("scMenu");
		BluishMagic.lvlFinish = false;
		LevelPackMovement.position = 2;
	}
}
