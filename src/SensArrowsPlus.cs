using UnityEngine;

/// <summary>
/// Doubles the arrow speed, for example from 14 to 28. It does nothing at 56 or above.
/// </summary>
public class SensArrowsPlus : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		if (Settings.speedArrows < 56){
			Settings.speedArrows *= 2;
			PlayerPrefs.SetInt("ArrSens", Settings.speedArrows);
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
