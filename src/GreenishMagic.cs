using UnityEngine;
using System.Collections;

/// <summary>
/// Finish trigger. Any collision starts the ball rotating, and the level is marked finished half a
/// second later.
/// </summary>
public class GreenishMagic : MonoBehaviour {
	public static bool lvlFinish = false;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	IEnumerator OnCollisionEnter(Collision col){
		Lopta.ToRotate = true;
		// The wait uses scaled time, so it is held back while the game is paused.
		yield return new WaitForSeconds(0.5f);
		BluishMagic.lvlFinish = true;}
}
