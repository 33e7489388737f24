using UnityEngine;

/// <summary>
/// The camera. It stands distance behind its target (toward -Z) and height above it, and looks at
/// it. Lopta raises height to 70 while the ball is pressed and puts it back to 8.
/// </summary>
public class SmoothFollow : MonoBehaviour {

	public Transform target;
	public float distance = 10;
	public static float height = 8;

	// LateUpdate runs after the ball has moved in this frame.
	void LateUpdate () {
		transform.position = target.position + new Vector3 (0, height, -distance);
		transform.LookAt (target);
	}
}
