using UnityEngine;

/// <summary>
/// In-game settings overlay. It is hidden by default, and its object follows the static flag on
/// every frame.
/// </summary>
public class RenderSettings : MonoBehaviour {
	public static GameObject GO1;
	public static bool render = false;
	// Use this for initialization
	void Start () {
		// GO1 is the handle that SettingsFromGamePlay uses to show this overlay.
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
