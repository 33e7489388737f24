using UnityEngine;

/// <summary>
/// Shows the accelerometer sensitivity, with labels at both ends of the range.
/// </summary>
public class SensAccelometarDisplay : MonoBehaviour {
	
	private TextMesh tm;
	
	// Use this for initialization
	void Start () {
		
		tm = GetComponent<TextMesh>();
		
	}
	
	// Update is called once per frame
	void Update () {
	
		 tm = GetComponent<TextMesh>();
		if (Settings.speedAccelometar == 70) {
			tm.text = "Max";
		}
		else if (Settings.speedAccelometar == 10){
			tm.text = "Min";
		}
		else{
			// Integer division shows the tens digit, so 30 is shown as "3".
			tm.text = ""+Settings.speedAccelometar/10;
		}
	}
}
