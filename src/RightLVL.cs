/*
 * Keeps LevelPackMovement.Right true while the mouse is held on this object.
 */
using UnityEngine;

public class RightLVL : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
		void OnMouseDown(){
		
			LevelPackMovement.Right = true;
		
	}
	void OnMouseUp(){
		LevelPackMovement.Right = false;
	}
}
