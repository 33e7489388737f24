using UnityEngine;
using System.Collections;

public class BluishMagic : MonoBehaviour {
	/// <summary>
	/// Static, so it outlives scene loads and must be reset by whoever leaves the level.
	/// </summary>
	public static bool lvlFinish = false;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	/// <summary>
	/// Any collision with this object starts the finish sequence; each contact starts its own
	/// coroutine.
	/// </summary>
	IEnumerator OnCollisionEnter(Collision col){
		Lopta.ToRotate = true;
		// Uses scaled time, so with Time.timeScale at 0 the flag is never set.
		yield return new WaitForSeconds (0.5f);
		lvlFinish = true;
	}
}
