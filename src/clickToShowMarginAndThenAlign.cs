using UnityEngine;

public class clickToShowMarginAndThenAlign : MonoBehaviour {
	
	private AdmobVNTIS admob;
	
	// Use this for initialization
	void Start () {
		admob = (AdmobVNTIS)GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"); // get a reference to AdmobVNTIS: must be placed in Start()
	}
	
	/// <summary>
	/// Margins are set before the rule, so both apply to the next layout.
	/// </summary>
	void OnMouseDown() {
		admob.setMargins(0.1f,0);
		AdmobVNTIS.Rules[] rules = {AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM};
		// The count argument matches the rules array length; keep them in step.
		admob.setRules(rules,1);
	}
}
