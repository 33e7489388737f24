using UnityEngine;

public class Menu2BTN : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// Opens the second pack's menu with the pack strip preset to position 2.
	/// </summary>
	void OnMouseDown(){
		Application.LoadLevel("scMenu2");
		LevelPackMovement.position = 2;
	}
}
