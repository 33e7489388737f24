/*
 * Shows one level's stored time on the attached TextMesh, rewriting it every frame from the
 * Settings timesc field that matches lvl.
 */
using UnityEngine;

public class LeaderBoard3d : MonoBehaviour {

	private TextMesh tm;
	/// <summary>
	/// The level number, 1 to 24, is set in the inspector; any other value matches no branch below,
	/// so the TextMesh keeps the text it already has.
	/// </summary>
	public int lvl;

	// Use this for initialization
	void Start () {
		// The TextMesh is fetched once here and reused by Update, so it must sit on the same
		// object.
		tm = GetComponent<TextMesh> ();


	}
	
	// Update is called once per frame
	void Update () {

		// Each branch tests lvl on its own, and only one can match. For lvl 7 the text becomes
		// "Level 7 - " followed by Settings.timesc7, for example "Level 7 - 42" when that field
		// holds 42. A stored time of 0 shows as "- 0", and the Level buttons treat 0 as not yet
		// completed.
		if (lvl==1) {tm.text = "Level " + lvl + " - " + Settings.timesc1.ToString ();}
		if (lvl==2) {tm.text = "Level " + lvl + " - " + Settings.timesc2.ToString ();}
		if (lvl==3) {tm.text = "Level " + lvl + " - " + Settings.timesc3.ToString ();}
		if (lvl==4) {tm.text = "Level " + lvl + " - " + Settings.timesc4.ToString ();}
		if (lvl==5) {tm.text = "Level " + lvl + " - " + Settings.timesc5.ToString ();}
		if (lvl==6) {tm.text = "Level " + lvl + " - " + Settings.timesc6.ToString ();}
		if (lvl==7) {tm.text = "Level " + lvl + " - " + Settings.timesc7.ToString ();}
		if (lvl==8) {tm.text = "Level " + lvl + " - " + Settings.timesc8.ToString ();}
		if (lvl==9) {tm.text = "Level " + lvl + " - " + Settings.timesc9.ToString ();}
		if (lvl==10) {tm.text = "Level " + lvl + " - " + Settings.timesc10.ToString ();}
		if (lvl==11) {tm.text = "Level " + lvl + " - " + Settings.timesc11.ToString ();}
		if (lvl==12) {tm.text = "Level " + lvl + " - " + Settings.timesc12.ToString ();}
		if (lvl==13) {tm.text = "Level " + lvl + " - " + Settings.timesc13.ToString ();}
		if (lvl==14) {tm.text = "Level " + lvl + " - " + Settings.timesc14.ToString ();}
		if (lvl==15) {tm.text = "Level " + lvl + " - " + Settings.timesc15.ToString ();}
		if (lvl==16) {tm.text = "Level " + lvl + " - " + Settings.timesc16.ToString ();}
		if (lvl==17) {tm.text = "Level " + lvl + " - " + Settings.timesc17.ToString ();}
		if (lvl==18) {tm.text = "Level " + lvl + " - " + Settings.timesc18.ToString ();}
		if (lvl==19) {tm.text = "Level " + lvl + " - " + Settings.timesc19.ToString ();}
		if (lvl==20) {tm.text = "Level " + lvl + " - " + Settings.timesc20.ToString ();}
		if (lvl==21) {tm.text = "Level " + lvl + " - " + Settings.timesc21.ToString ();}
		if (lvl==22) {tm.text = "Level " + lvl + " - " + Settings.timesc22.ToString ();}
		if (lvl==23) {tm.text = "Level " + lvl + " - " + Settings.timesc23.ToString ();}
		if (lvl==24) {tm.text = "Level " + lvl + " - " + Settings.timesc24.ToString ();}

	}
}
