using UnityEngine;

/// <summary>
/// Halves the arrow speed, for example from 28 to 14. It does nothing at 7 or below.
/// </summary>
public class SensArrowsMinus : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		if (Settings.speedArrows > 7){
			Settings.speedArrows /= 2;
			PlayerPrefs.SetInt("ArrSens", Settings.speedArrows);
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
