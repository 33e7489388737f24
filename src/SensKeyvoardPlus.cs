using UnityEngine;

/// <summary>
/// Raises the keyboard sensitivity by 10, up to a maximum of 31.
/// </summary>
public class SensKeyvoardPlus : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		if (Settings.speedKeyboard < 31){
			Settings.speedKeyboard += 10;
			PlayerPrefs.SetInt("KeySens", Settings.speedKeyboard);
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
