using UnityEngine;

/// <summary>
/// Lowers the keyboard sensitivity by 10. The check keeps it from going below 1.
/// </summary>
public class SensKeyvoardMinus : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		if (Settings.speedKeyboard > 1){
			Settings.speedKeyboard -= 10;
			PlayerPrefs.SetInt("KeySens", Settings.speedKeyboard);
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
