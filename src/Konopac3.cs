/*
 * Plays a five-stage swing when the object named "Lopta" hits it at rest. Stages 1 and 2 test the
 * rotation quaternion's x component and stages 3 to 5 its z component; each stage rotates about
 * the local forward axis until its limit is passed, then advances, and stage 5 returns to rest.
 */
using UnityEngine;

public class Konopac3 : MonoBehaviour {
	
	private int rotPos;
	// Use this for initialization
	void Start () {
		rotPos = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (rotPos == 1){
			if (transform.rotation.x > 0.35f){
				transform.RotateAround (transform.position, transform.forward * -1,Time.deltaTime * 55);
			}
			else{
				rotPos = 2;
			}
		}
		else if (rotPos == 2){
			if (transform.rotation.x < 0.65f){
				transform.RotateAround (transform.position, transform.forward,Time.deltaTime *55);
			}
			else{
				rotPos = 3;
			}
		}
		else if (rotPos == 3){
			
			if (transform.rotation.z > 0.43f){
				transform.RotateAround (transform.position, transform.forward * -1,Time.deltaTime * 55);
			}
			else{
				rotPos = 4;
			}
		}
		else if (rotPos == 4){
			if (transform.rotation.z < 0.57f){
				transform.RotateAround (transform.position, transform.forward,Time.deltaTime * 45);
			}
			else{
				rotPos = 5;
			}
		}
		else if (rotPos ==5){
			if (transform.rotation.z > 0.501f){
				transform.RotateAround (transform.position, transform.forward * -1,Time.deltaTime * 22);
			}
			else{
				rotPos = 0;
			}
		}
	}
	void OnCollisionEnter (Collision collision){
		// Hits start a swing only from stage 0.
		if (collision.gameObject.name == "Lopta" && rotPos ==0){
			rotPos = 1;
		}
	}
}
