using UnityEngine;

/// <summary>
/// Shows or hides the arrows based on Settings.arrows, and moves them off-screen while paused or
/// after the level ends.
/// </summary>
public class Invisible : MonoBehaviour {

	private Vector3 temp;
	
	void Start () {
	
		temp = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Settings.arrows == false)
		gameObject.active = false;
		
		if(Settings.arrows == true)
		gameObject.active = true;
	
	// The second block runs after the first, so when both conditions hold, the off-screen position
	// wins.
	if(Time.timeScale == 1f || BluishMagic.lvlFinish == false){
	transform.position = temp;
	}
	
	if(Time.timeScale == 0f || BluishMagic.lvlFinish == true){ //the arrows should disapear when the level finishes or the pause menu turns up
	transform.position = new Vector3(0,-10,10);	
	}
	}
}
