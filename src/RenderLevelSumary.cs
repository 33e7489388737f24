using UnityEngine;

/// <summary>
/// Level summary overlay. It is hidden by default and follows its static render flag on every
/// frame.
/// </summary>
public class RenderLevelSumary : MonoBehaviour {
	public static GameObject GO1;
	public static bool render = false;
	// Use this for initialization
	void Start () {
		// Other scripts reach this object through GO1 once Start has run.
		GO1 = this.gameObject;
		
	}
	
	// Update is called once per frame
	void Update () {
		if (render){
			GO1.active = true;
		}
		if (!render){
			GO1.active = false;
		}
		
	}
}
