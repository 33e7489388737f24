using UnityEngine;

/// <summary>
/// Right arrow. While held, it pushes the ball toward +X. Its position depends on Settings.divided,
/// which is read once in Start.
/// </summary>
public class Right : MonoBehaviour {
	private GameObject loptica;
	private bool move;
	
	void Start () {
		loptica = GameObject.Find ("Lopta");
		
		if(Settings.divided){ //Left and right arrows are closer together
			// This pairs with Left's position. Keep the two in step so the arrows neither overlap
			// nor drift apart.
			transform.position = new Vector3 (4.1f,5.4f,3f);
		}
		
		if(!Settings.divided){
		transform.position = new Vector3 (6.4f,5.4f,3f);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
		if(move){
			loptica.rigidbody.AddForce(new Vector3 (Settings.speedArrows,0,0));
		}
	
	}
	
	
	void OnMouseDown () {
	
		move = true;	
	}
	
	void OnMouseUp () {
		move = false;
	}
}
