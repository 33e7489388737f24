using UnityEngine;

public class CloseWall : MonoBehaviour {

	/// <summary>
	/// Starts at 0 and counts frames moved, capped at 10.
	/// </summary>
	private int ones;
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Once the goal is hit the wall drops 1.2 per frame for 10 frames, 12 units in all.
		if (Lopta.ToRotate == true && ones < 10)
		{
			transform.position = transform.position-new Vector3(0,1.2f,0);
			ones++;
		}
	}
}
