using UnityEngine;

/// <summary>
/// Shows the pack 1 star total out of 36, which is three stars for each of the 12 levels.
/// </summary>
public class StarTM : MonoBehaviour {
	
	private TextMesh tm;
	
	// Use this for initialization
	void Start () {
		
		tm = GetComponent<TextMesh>();
		
	}
	
	// Update is called once per frame
	void Update () {
		tm.text = "" + Settings.zvezdeLP1 + "/36";
	}
}
