using UnityEngine;

/// <summary>
/// Moves the arrows off-screen while Settings.arrows is off, while paused or after the level ends,
/// and back when none of these holds.
/// </summary>
public class Invisible : MonoBehaviour {

	private Vector3 startPosition;
	
	void Start () {
	
		startPosition = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
	
	// The second block runs after the first, so when both conditions hold, the off-screen position
	// wins.
	if(Time.timeScale == 1f || BluishMagic.lvlFinish == false){
	transform.position = startPosition;
	}
	
	if(Time.timeScale == 0f || BluishMagic.lvlFinish == true || Settings.arrows == false){ //the arrows should disapear when the level finishes, the pause menu turns up or they are turned off
	transform.position = new Vector3(0,-10,10);	
	}
	}
}
