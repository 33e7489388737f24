using UnityEngine;

/// <summary>
/// Left arrow. While held, it pushes the ball toward -X. Its position depends on Settings.divided,
/// which is read once in Start.
/// </summary>
public class Left : MonoBehaviour {
	private GameObject loptica;
	private bool move;
	
	void Start () {
		loptica = GameObject.Find ("Lopta");
		
		if(Settings.divided){
			// When divided is set, this sits at x 3.65, next to Right at 4.1. Otherwise it sits at
			// 5.65 and Right at 6.4.
			transform.position = new Vector3 (3.65f,5.4f,3f); //Left and right arrows are closer together
		}
		
		if(!Settings.divided){
		transform.position = new Vector3 (5.65f,5.4f,3f);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
		if(move){
			loptica.rigidbody.AddForce(new Vector3 (-Settings.speedArrows,0,0));
		}
	
	}
	
	
	void OnMouseDown () {
	
		move = true;	
	}
	
	void OnMouseUp () {
		move = false;
	}
}
