using UnityEngine;

/// <summary>
/// Shows the level number inside its pack. Each pack holds 12 levels.
/// </summary>
public class LevelNumber : MonoBehaviour {
	
	private TextMesh tm;
	
	// Use this for initialization
	void Start () {
		
		tm = GetComponent<TextMesh>();
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Lopta.lvl <13)
		tm.text = "Level " + Lopta.lvl;
		// Second-pack levels are renumbered from 1, so level 13 is shown as "Level 1".
		if (Lopta.lvl >12)
		tm.text = "Level " + (Lopta.lvl-12);
	}
}
