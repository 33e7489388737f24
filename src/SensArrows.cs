/*
 * Slider knob for arrow speed, which takes the values 7, 14, 28 and 56. Update puts the knob at
 * one of four x positions 0.8 apart and saves the value under "ArrSens"; a click doubles the value
 * and nudges the knob right, or wraps from 56 back to 7.
 */
using UnityEngine;

public class SensArrows : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Settings.speedArrows == 7){
			transform.position = new Vector3(3.5f,-0.72f,-3f);
			PlayerPrefs.SetInt("ArrSens", 7);
			
		}
		if (Settings.speedArrows == 14){
			transform.position = new Vector3(4.3f,-0.72f,-3f);
			PlayerPrefs.SetInt("ArrSens", 14);
		}
		if (Settings.speedArrows == 28){
			transform.position = new Vector3(5.1f,-0.72f,-3f);
			PlayerPrefs.SetInt("ArrSens", 28);
		}
		if (Settings.speedArrows == 56){
			transform.position = new Vector3(5.9f,-0.72f,-3f);
			PlayerPrefs.SetInt("ArrSens", 56);
		}
	}
	void OnMouseDown (){
		if(Settings.speedArrows == 56){
			transform.position = transform.position - new Vector3(2.298241f,0,0);
			Settings.speedArrows = 7;
		}
		else{
			transform.position = transform.position	+ new Vector3(0.76608f,0,0);
			Settings.speedArrows *= 2;
		}
	}
}
