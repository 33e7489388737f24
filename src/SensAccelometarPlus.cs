using UnityEngine;

/// <summary>
/// Raises the accelerometer sensitivity by 10, up to a maximum of 70.
/// </summary>
public class SensAccelometarPlus : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		if (Settings.speedAccelometar < 70){
			Settings.speedAccelometar += 10;
			PlayerPrefs.SetInt("AcceSens", Settings.speedAccelometar);
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
