/*
 * Slider knob for keyboard speed, which steps through 1, 11, 21 and 31. Update puts the knob at
 * one of four x positions and saves the value under "KeySens"; each click adds 10 and moves the
 * knob 0.76608 right, and a click at 31 wraps to 1 by moving back three steps.
 */
using UnityEngine;

public class SensKeyboard : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Settings.speedKeyboard == 1){
			transform.position = new Vector3(3.5f,1.62f,-3f);
			PlayerPrefs.SetInt("KeySens", 1);
			
		}
		if (Settings.speedKeyboard == 11){
			transform.position = new Vector3(4.3f,1.62f,-3f);
			PlayerPrefs.SetInt("KeySens", 11);
		}
		if (Settings.speedKeyboard == 21){
			transform.position = new Vector3(5.1f,1.62f,-3f);
			PlayerPrefs.SetInt("KeySens", 21);
		}
		if (Settings.speedKeyboard == 31){
			transform.position = new Vector3(5.9f,1.62f,-3f);
			PlayerPrefs.SetInt("KeySens", 31);
		}
		
	}
	void OnMouseDown (){
		if(Settings.speedKeyboard == 31){
			transform.position = transform.position - new Vector3(2.298241f,0,0);
			Settings.speedKeyboard = 1;
		}
		else{
			transform.position = transform.position	+ new Vector3(0.76608f,0,0);
			Settings.speedKeyboard += 10;
		}
	}
}
