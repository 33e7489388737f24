using UnityEngine;

/// <summary>
/// Pause overlay. The object registers itself in the static GO1 so other scripts can show or hide
/// it.
/// </summary>
public class PauseMenu : MonoBehaviour {
	public static GameObject GO1;
	public static bool render = false;
	// Use this for initialization
	void Start () {
		GO1 = this.gameObject;
	
	}
	
	// Update is called once per frame
	void Update () {
		// While the overlay is shown, it forces the in-play controls to hide on every frame.
		if (render){
			GO1.active = true;
			RenderInPlay.GO1.active = false;
			RenderInPlay.render = false;

		}
		if (!render){
			GO1.active = false;
		}
	
	}
}
