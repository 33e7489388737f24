/*
 * Unlocks pack 2 at 25 or more pack-1 stars, then showing mat1, pack 2's count out of 36 and
 * loading scMenu2 on click; otherwise mat2 and the shortfall, e.g. 19 stars gives "6 more".
 */
using UnityEngine;

public class Stage2ClickAndLock : MonoBehaviour {
	
	public Material mat1;
	public Material mat2;
	
	public TextMesh tm1;
	// Update is called once per frame
	void Update () {
		if(Settings.zvezdeLP1 > 24){
			renderer.material = mat1;
			tm1.text = ("" + Settings.zvezdeLP2+"/36");
		}
		else{
			renderer.material = mat2;
			tm1.text = "" + (25 - Settings.zvezdeLP1) + " more";
		}
	}
	void OnMouseDown(){
		if(Settings.zvezdeLP1 > 24){
			Application.LoadLevel("scMenu2");
	LevelPackMovement.position = 2;
		}
	}
}
