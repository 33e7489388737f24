/*
 * Each click raises MenuMovement.position by one, stopping at 3.
 */
using UnityEngine;

public class LeftMenu : MonoBehaviour {

	void OnMouseDown () {
		if (MenuMovement.position<3) {
			MenuMovement.position++;
		}
	}
}
