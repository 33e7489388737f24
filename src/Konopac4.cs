/*
 * Tips this object back and forth about its forward axis after the object named Lopta hits it
 * while it is at rest. rotPos steps through 1 to 5; each phase turns at a fixed rate until a
 * rotation component crosses its limit. It then returns to 0, so another hit can start it again.
 */
using UnityEngine;

public class Konopac4 : MonoBehaviour {

	int rotPos;
	
	void Start () {
		rotPos = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
		if(rotPos == 1){
			// rotation.x and rotation.z are raw quaternion components, not angles in degrees.
			if (transform.rotation.x < 0.65f){
				transform.RotateAround(transform.position, transform.forward, Time.deltaTime * 55f);
			}
			else
				rotPos = 2;
		}
		else if(rotPos == 2){
			if (transform.rotation.x > 0.35f){
				transform.RotateAround(transform.position, transform.forward * -1, Time.deltaTime * 55f);
			}
			else
				rotPos = 3;
		}
		else if (rotPos == 3){
			if (transform.rotation.z < 0.57f){
				transform.RotateAround(transform.position, transform.forward, Time.deltaTime * 45f);
			}
			else
				rotPos = 4;
		}
		else if (rotPos == 4){
			if (transform.rotation.z > 0.43f){
				transform.RotateAround(transform.position, transform.forward * -1, Time.deltaTime * 55f);
			}
			else
				rotPos = 5;
		}
		else if (rotPos == 5){
			if (transform.rotation.z < 0.501f){
				transform.RotateAround(transform.position, transform.forward, Time.deltaTime * 22f);
			}
			else
				rotPos = 0;
		}
	
	
	}
	
	
	void OnCollisionEnter (Collision collision) {
		
		if (collision.gameObject.name == "Lopta" && rotPos == 0){
			rotPos = 1;
		}
			
		
		
	}
	
	
}
