using UnityEngine;

/// <summary>
/// Lowers the accelerometer sensitivity by 10, down to a minimum of 10.
/// </summary>
public class SensAccelometarMinus : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		if (Settings.speedAccelometar > 10){
			Settings.speedAccelometar -= 10;
			PlayerPrefs.SetInt("AcceSens", Settings.speedAccelometar);
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
