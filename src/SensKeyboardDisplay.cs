using UnityEngine;

/// <summary>
/// Shows the keyboard sensitivity, with Min at 1 and Max at 31.
/// </summary>
public class SensKeyboardDisplay : MonoBehaviour {
	
	
	private TextMesh tm;
	
	// Use this for initialization
	void Start () {
		
		tm = GetComponent<TextMesh>();
		
	}
	
	// Update is called once per frame
	void Update () {
		
		tm = GetComponent<TextMesh>();
		if (Settings.speedKeyboard == 31) {
			tm.text = "Max";
		}
		else if (Settings.speedKeyboard == 1){
			tm.text = "Min";
		}
		else{
			// Integer division drops the trailing 1, so 21 is shown as "2".
			tm.text = ""+Settings.speedKeyboard/10;
		}
	}
}
