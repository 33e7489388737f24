using UnityEngine;

public class clickToShowRules : MonoBehaviour {
	
	private AdmobVNTIS admob;
	
	// Use this for initialization
	void Start () {
		admob = (AdmobVNTIS)GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"); // get a reference to AdmobVNTIS: must be placed in Start()
	}
	
	/// <summary>
	/// Two rules are applied at once to place the banner.
	/// </summary>
	void OnMouseDown() {
		AdmobVNTIS.Rules[] rules = {AdmobVNTIS.Rules.ALIGN_PARENT_LEFT, AdmobVNTIS.Rules.CENTER_VERTICAL};
		// The count argument must equal the rules array length, here 2.
		admob.setRules(rules,2);
	}
}
