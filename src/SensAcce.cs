using UnityEngine;

/// <summary>
/// Accelerometer sensitivity slider. Its values are 10, 30, 50 and 70, with one stop every 0.8
/// units in x.
/// </summary>
public class SensAcce : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The knob is placed from the value on every frame, and the matching value is saved to
		// prefs.
		if (Settings.speedAccelometar == 10){
			transform.position = new Vector3(3.5f,0.45f,-3f);
			PlayerPrefs.SetInt("AcceSens", 10);
			
		}
		if (Settings.speedAccelometar == 30){
			transform.position = new Vector3(4.3f,0.45f,-3f);
			PlayerPrefs.SetInt("AcceSens", 30);
		}
		if (Settings.speedAccelometar == 50){
			transform.position = new Vector3(5.1f,0.45f,-3f);
			PlayerPrefs.SetInt("AcceSens", 50);
		}
		if (Settings.speedAccelometar == 70){
			transform.position = new Vector3(5.9f,0.45f,-3f);
			PlayerPrefs.SetInt("AcceSens", 70);
		}
		
	}
	void OnMouseDown (){
		// A step that would go past 70 wraps to 10. The backward step of about 2.298 is three
		// forward steps of 0.766.
		if(Settings.speedAccelometar > 50){
			transform.position = transform.position - new Vector3(2.298241f,0,0);
			Settings.speedAccelometar = 10;
		}
		else{
			transform.position = transform.position	+ new Vector3(0.76608f,0,0);
			Settings.speedAccelometar += 20;
		}
	}
}
