using UnityEngine;

/// <summary>
/// Shows the current run's time from Timer.sec.
/// </summary>
public class BestTime : MonoBehaviour {
	
	private TextMesh tm;
	
	// Use this for initialization
	void Start () {
		tm = GetComponent<TextMesh> ();
		
		
	}
	
	// Update is called once per frame
	void Update () {
		// Refreshed every frame so the text follows Timer.sec as it changes.
		tm.text = "Your time: " + Timer.sec.ToString ();
	}
}
