/*
 * While this object is held, drops all three control speeds in Settings to 1, and on release
 * restores the values saved at the moment of the press.
 */
using UnityEngine;

public class NoMove : MonoBehaviour {

	int savedAccelometar;
	int savedArrows;
	int savedKeyboard;
	
	
	
	void Start () {
		savedAccelometar = Settings.speedAccelometar;
		savedArrows = Settings.speedArrows;
		savedKeyboard = Settings.speedKeyboard;
	}
	void OnMouseDown () {
		savedAccelometar = Settings.speedAccelometar;
		savedArrows = Settings.speedArrows;
		savedKeyboard = Settings.speedKeyboard;
		
		// A value of 1 survives Settings.Update, which would replace 0 with the default.
		Settings.speedAccelometar = 1;
		Settings.speedArrows = 1;
		Settings.speedKeyboard = 1;
	}
	
	void OnMouseUp () {
		Settings.speedAccelometar = savedAccelometar;
		Settings.speedArrows = savedArrows;
		Settings.speedKeyboard = savedKeyboard;
	}
}
