/*
 * Accumulates frame time, rounds it into the static sec that Lopta saves as best times, and shows
 * it on the TextMesh.
 */
using UnityEngine;

public class Timer : MonoBehaviour {

	public double myTimer;
	TextMesh tm;
	public static int sec = 0;
	
	void Start () {
		tm = GetComponent<TextMesh> ();
		myTimer += Time.deltaTime; 
	}
	
	// Update is called once per frame
	void Update () {
		
			myTimer += Time.deltaTime; 
			sec = Mathf.RoundToInt((float)myTimer); 
			tm.text = sec.ToString();
		
	}
}
