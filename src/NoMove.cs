using UnityEngine;

/// <summary>
/// While this object is pressed, all three speed settings drop to 1. Releasing it restores the
/// values saved at press time.
/// </summary>
public class NoMove : MonoBehaviour {

	int tmp1;
	int tmp2;
	int tmp3;
	
	
	
	void Start () {
		tmp1 = Settings.speedAccelometar;
		tmp2 = Settings.speedArrows;
		tmp3 = Settings.speedKeyboard;
	}
	/// <summary>
	/// Saves the current speeds first, so that the release restores the values in use right before
	/// the press.
	/// </summary>
	void OnMouseDown () {
		tmp1 = Settings.speedAccelometar;
		tmp2 = Settings.speedArrows;
		tmp3 = Settings.speedKeyboard;
		
		Settings.speedAccelometar = 1;
		Settings.speedArrows = 1;
		Settings.speedKeyboard = 1;
	}
	
	void OnMouseUp () {
		Settings.speedAccelometar = tmp1;
		Settings.speedArrows = tmp2;
		Settings.speedKeyboard = tmp3;
	}
}
