/*
 * Snaps the menu each frame to one of three stored spots, each 6 units further left, chosen by the
 * static position that buttons change.
 */
using UnityEngine;

public class MenuMovement : MonoBehaviour {
	public static bool Left;
	public static bool Right;

	public static int position = 1;

	public static Vector3 position1;
	public static Vector3 position2;
	public static Vector3 position3;
	
	// Use this for initialization
	void Start () {
		// Spots are measured from wherever the object sits when Start runs.
		position1 = transform.position;
		position2 = transform.position + new Vector3 (-6, 0, 0);
		position3 = transform.position +  new Vector3 (-12, 0, 0);

	}
	
	// Update is called once per frame
	void Update () {
	
		if (position ==1)
			transform.position = position1;
		
		if (position ==2)
			transform.position = position2;
		
		if (position == 3)
			transform.position = position3;
		
	}
}
