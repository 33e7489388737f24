/*
 * Shows the arrow speed level: Min for 7, 2 for 14, 3 for 28 and Max for 56; other values show
 * speed divided by 7 using integer division.
 */
using UnityEngine;

public class SensArrowsDisplay : MonoBehaviour {

	private TextMesh tm;

	// Use this for initialization
	void Start () {
		
		tm = GetComponent<TextMesh>();
		
	}
	
	// Update is called once per frame
	void Update () {
		
		tm = GetComponent<TextMesh>();
		if (Settings.speedArrows == 56) {
			tm.text = "Max";
		}
		else if (Settings.speedArrows ==14){
			tm.text = "2";
		}
		else if (Settings.speedArrows ==28){
			tm.text = "3";
		}
		else if (Settings.speedArrows ==7){
			tm.text = "Min";}
		else{
			tm.text = ""+Settings.speedArrows/7;
		}
	}
}
