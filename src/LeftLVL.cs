/*
 * Keeps LevelPackMovement.Left true only while the mouse button is held down on this object.
 */
using UnityEngine;

public class LeftLVL : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	void OnMouseDown () {
		LevelPackMovement.Left = true;
	}
	void OnMouseUp () {
		LevelPackMovement.Left = false;
	}
}
