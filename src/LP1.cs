/*
 * A click returns to the menu scene, clears the finish flag and selects level pack 1.
 */
using UnityEngine;

public class LP1 : MonoBehaviour {
	public int LP;
	public int lvl;
	
	// Use this for initialization
	void Start () {
	}
	
	void OnMouseDown () {
		Application.LoadLevel ("scMenu");
		BluishMagic.lvlFinish = false;
		LevelPackMovement.position = 1;
	}
}
