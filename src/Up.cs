/*
 * While pressed, pushes the object named Lopta along positive z every frame with force
 * Settings.speedArrows, read fresh each frame.
 */
using UnityEngine;

public class Up : MonoBehaviour {
	private GameObject loptica;
	private bool move;
	
	void Start () {
		loptica = GameObject.Find ("Lopta");
	}
	
	// Update is called once per frame
	void Update () {
	
		if(move){
			loptica.rigidbody.AddForce(new Vector3 (0,0,Settings.speedArrows));
		}
	
	}
	
	
	void OnMouseDown () {
	
		move = true;	
	}
	
	void OnMouseUp () {
		move = false;
	}
}
