using UnityEngine;

public class Level1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	/// <summary>
	/// The first level has no unlock check.
	/// </summary>
	void OnMouseDown () {
		Application.LoadLevel ("sc1");
		// Lopta.lvl is static, so the value carries into the loaded scene.
		Lopta.lvl = 1;
	}
}
