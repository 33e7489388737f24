/*
 * Toggles sound, stored under "sound" as 0 for on and 1 for off, setting AudioListener.volume to 1
 * or 0 and showing mat2 when on and mat1 when off.
 */
using UnityEngine;

public class OnOffSound : MonoBehaviour {
	
	public Material mat1;
	public Material mat2;

	
	// Use this for initialization
	void Start () {
		
		
		int n = PlayerPrefs.GetInt("sound");
		// A missing key reads as 0, so sound starts on at full volume; other values change
		// nothing.
		if (n == 0){
			Settings.sound = true;
		AudioListener.volume = 1;}
		else{
			if(n == 1){
				Settings.sound = false;
				AudioListener.volume = 0;
			}
		}
		
	}
	
	void OnMouseDown(){
		if (Settings.sound == false){
			Settings.sound = true;
			 PlayerPrefs.SetInt("sound", 0);
			AudioListener.volume = 1;}
		else{
			if (Settings.sound == true){
				Settings.sound = false;
				PlayerPrefs.SetInt("sound", 1);
				AudioListener.volume = 0;
			}
		}
	}
	// Update is called once per frame
	void Update () {
		if (Settings.sound == false){
			renderer.material = mat1;
		}
		if (Settings.sound == true){
			renderer.material = mat2;
		}
		
	}
}
