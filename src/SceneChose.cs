using UnityEngine;

/// <summary>
/// Opens the level-pack selection scene.
/// </summary>
public class SceneChose : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		Application.LoadLevel("scLevelPack");
	}
}
