/*
 * Plays a five-stage swing when the object named "Lopta" hits it at rest. Each stage rotates about
 * the local forward axis at a set rate per second until the rotation quaternion's z component
 * passes that stage's limit, then advances, and stage 5 returns to rest.
 */
using UnityEngine;

public class Konopac1 : MonoBehaviour {

	private int rotPos;
	// Use this for initialization
	void Start () {
		rotPos = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (rotPos == 1){
			if (transform.rotation.z < 0.85f){
				transform.RotateAround (transform.position, transform.forward,Time.deltaTime * 55);
			}
			else{
				rotPos = 2;
			}
		}
		else if (rotPos == 2){
			if (transform.rotation.z > 0.55f){
				transform.RotateAround (transform.position, transform.forward * -1,Time.deltaTime *55);
			}
			else{
				rotPos = 3;
			}
		}
		else if (rotPos == 3){
			
			if (transform.rotation.z < 0.77f){
				transform.RotateAround (transform.position, transform.forward,Time.deltaTime *55);
			}
			else{
				rotPos = 4;
			}
		}
		else if (rotPos == 4){
			if (transform.rotation.z > 0.63f){
				transform.RotateAround (transform.position, transform.forward * -1,Time.deltaTime * 45);
			}
			else{
				rotPos = 5;
			}
		}
		else if (rotPos ==5){
			if (transform.rotation.z < 0.701f){
				transform.RotateAround (transform.position, transform.forward,Time.deltaTime * 22);
			}
			else{
				rotPos = 0;
			}
		}
		 
	}
	void OnCollisionEnter (Collision collision){
		// Only an idle object (stage 0) starts a swing, so hits during a swing are ignored.
		if (collision.gameObject.name == "Lopta" && rotPos ==0){
			rotPos = 1;
		}
	}
}
