using UnityEngine;

/// <summary>
/// In-play controls. They are visible by default, and the static flag drives the object on every
/// frame.
/// </summary>
public class RenderInPlay : MonoBehaviour {
	public static GameObject GO1;
	public static bool render = true;
	// Use this for initialization
	void Start () {
		// GO1 is valid only after this Start has run in the loaded scene.
		GO1 = this.gameObject;
		
	}
	
	// Update is called once per frame
	void Update () {
		if (render){
			GO1.active = true;
			
		}
		else if (!render){
			GO1.active = false;
		}
		
	}
}
