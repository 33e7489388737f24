/*
 * Steps MenuMovement.position down by one, stopping at 1.
 */
using UnityEngine;

public class RightMenu : MonoBehaviour {

	void OnMouseDown(){
		if(MenuMovement.position >1){
			MenuMovement.position--;
		}
	}
}
