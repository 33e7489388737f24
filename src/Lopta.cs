/*
 * Drives the player's ball. Each frame it applies tilt and arrow-key forces to its Rigidbody and
 * switches between the in-play and level-summary displays on BluishMagic.lvlFinish. Once the level
 * is finished, it stores a new best time for the current level. The static lvl, set before a scene
 * loads by LeaderBoard's buttons, selects both the PlayerPrefs key "timesc"+lvl and the scene
 * "sc"+lvl that is reloaded when the ball drops below y = -1. While the static ToRotate is set,
 * the ball spins and is pinned each frame to its level's start point; collisions play sounds and
 * the first lever touch runs the lever and door animations.
 */
using UnityEngine;
using System.Collections;

public class Lopta : MonoBehaviour {
	
	public bool animated;
	
	private GameObject Vrata;
	private GameObject Poluga_Palica;
	
	public static GameObject Camera1;
	/// <summary>
	/// Scene number of the current level. Update uses it to pick the best-time slot, the start
	/// point and the scene to reload, so it must match the loaded scene; it keeps 19 until
	/// something assigns it.
	/// </summary>
	public static int lvl = 19;
	
	/// <summary>
	/// Cleared on every Start so a freshly loaded scene does not begin in the spin-and-pin state;
	/// nothing in this class sets it to true.
	/// </summary>
	public static bool ToRotate;
	
	public AudioClip sound1;
	public AudioClip sound2;
	public AudioClip sound3;
	public AudioClip sound4;
	public AudioClip sound5;
	
	void Start () {
		
		Screen.sleepTimeout = SleepTimeout.NeverSleep; //No sleep on device
		Vrata = GameObject.Find("Vrata");
		Poluga_Palica = GameObject.Find ("Poluga_Palica");
		Camera1 = GameObject.Find ("Main Camera");
		ToRotate = false;
		
		Time.timeScale = 1f; //Resume game
		// Hides the pause menu so that a reload made while paused starts in play; PauseMenu.GO1
		// must already be assigned when this Start runs.
		PauseMenu.GO1.active = false;
		PauseMenu.render = false;
		
		// Clears any velocity the ball already has when the scene starts.
		rigidbody.velocity = Vector3.zero;
		
	}
	
	void Update () {
		
		// Checked every frame, so the displays follow lvlFinish as soon as it changes; the
		// summary's GameObject is switched on before its render flag is set.
		if(BluishMagic.lvlFinish == false){
			RenderInPlay.render = true;
			RenderLevelSumary.render = false;
			}else{
		RenderInPlay.render = false;
		RenderLevelSumary.GO1.active = true;
		RenderLevelSumary.render = true;
		}
		
		// The positive and negative branches apply the same formula, so each axis gets a force
		// proportional to tilt and zero tilt adds nothing. Device x drives world x and device y
		// drives world z. Example: acceleration.x = -0.3 with speedAccelometar 50 gives a force of
		// -15 along x.
		if(Settings.accelometar){ //accelometar
		 if(Input.acceleration.x > 0){
			rigidbody.AddForce(Input.acceleration.x*Settings.speedAccelometar,0,0);
		}else if(Input.acceleration.x < 0){
			rigidbody.AddForce(Input.acceleration.x*Settings.speedAccelometar,0,0);
		}
		
		if(Input.acceleration.y > 0){
			rigidbody.AddForce(0,0,Input.acceleration.y*Settings.speedAccelometar);
		}else if(Input.acceleration.y < 0){
			rigidbody.AddForce(0,0,Input.acceleration.y*Settings.speedAccelometar);
		}
		}
		
		
		// Arrow keys add a fixed force per held key every frame, whether or not the accelerometer
		// is on; opposite keys held together cancel out.
		if(Input.GetKey("down")){				//keyboard
			rigidbody.AddForce(new Vector3 (0,0,-Settings.speedKeyboard));
		}
		
		if(Input.GetKey("up")){
			rigidbody.AddForce(new Vector3 (0,0,Settings.speedKeyboard));
		}
		
		if(Input.GetKey("left")){
			rigidbody.AddForce(new Vector3 (-Settings.speedKeyboard,0,0));
		}
		
		if(Input.GetKey("right")){
			rigidbody.AddForce(new Vector3 (Settings.speedKeyboard,0,0));
		}
		
		
		
		
		// Evaluated on every frame while the level stays finished. Once a time is written,
		// Settings.timesc equals Timer.sec, so later frames write again only if Timer.sec drops.
		if(BluishMagic.lvlFinish == true){
			
			// Each block writes only when lvl matches its number and the stored best is 0 (no
			// record, the PlayerPrefs default) or larger than Timer.sec. Example: lvl 3, timesc3 =
			// 40 and Timer.sec = 35 write 35 to Settings.timesc3 and to the key timesc3; Timer.sec
			// = 45 changes nothing. Both copies are written because Settings.Update reloads every
			// timesc value from PlayerPrefs each frame.
			if(Settings.timesc1 > Timer.sec || Settings.timesc1 == 0){ // if the player's time is smaller then what was before then save his time
				if(lvl == 1){
					Settings.timesc1 = Timer.sec;
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
				}
			}
			
			if(Settings.timesc2 > Timer.sec || Settings.timesc2 == 0){
				if(lvl == 2){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc2 = Timer.sec;
				}
			}
			
			if(Settings.timesc3 > Timer.sec || Settings.timesc3 == 0){
				if(lvl == 3){
					Settings.timesc3 = Timer.sec;
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
				}
			}
			
			if(Settings.timesc4 > Timer.sec || Settings.timesc4 == 0){
				if(lvl == 4){
					Settings.timesc4 = Timer.sec;
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
				}
			}
			
			if(Settings.timesc5 > Timer.sec || Settings.timesc5 == 0){
				if(lvl == 5){
					Settings.timesc5 = Timer.sec;
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
				}
			}
			
			if(Settings.timesc6 > Timer.sec || Settings.timesc6 == 0){
				if(lvl == 6){
					Settings.timesc6 = Timer.sec;
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
				}
			}
			
			if(Settings.timesc7 > Timer.sec || Settings.timesc7 == 0){
				if(lvl == 7){
					Settings.timesc7 = Timer.sec;
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
				}
			}
			
			if(Settings.timesc8 > Timer.sec || Settings.timesc8 == 0){
				if(lvl == 8){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc8 = Timer.sec;
				}
			}
			
			if(Settings.timesc9 > Timer.sec || Settings.timesc9 == 0){
				if(lvl == 9){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc9 = Timer.sec;
				}
			}
			
			if(Settings.timesc10 > Timer.sec || Settings.timesc10 == 0){
				if(lvl == 10){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc10 = Timer.sec;
				}
			}
			
			if(Settings.timesc11 > Timer.sec || Settings.timesc11 == 0){
				if(lvl == 11){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc11 = Timer.sec;
				}
			}
			
			if(Settings.timesc12 > Timer.sec || Settings.timesc12 == 0){
				if(lvl == 12){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc12 = Timer.sec;
				}
			}
			
			if(Settings.timesc13 > Timer.sec || Settings.timesc13 == 0){
				if(lvl == 13){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc13 = Timer.sec;
				}
			}
			
			if(Settings.timesc14 > Timer.sec || Settings.timesc14 == 0){
				if(lvl == 14){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc14 = Timer.sec;
				}
			}
			
			if(Settings.timesc15 > Timer.sec || Settings.timesc15 == 0){
				if(lvl == 15){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc15 = Timer.sec;
				}
			}
				
			if(Settings.timesc16 > Timer.sec || Settings.timesc16 == 0){
				if(lvl == 16){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc16 = Timer.sec;
				}
			}
			
			if(Settings.timesc17 > Timer.sec || Settings.timesc17 == 0){
				if(lvl == 17){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc17 = Timer.sec;
				}
			}
			
			if(Settings.timesc18 > Timer.sec || Settings.timesc18 == 0){
				if(lvl == 18){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc18 = Timer.sec;
				}
			}
			
			if(Settings.timesc19 > Timer.sec || Settings.timesc19 == 0){
				if(lvl == 19){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc19 = Timer.sec;
				}
			}
			
			if(Settings.timesc20 > Timer.sec || Settings.timesc20 == 0){
				if(lvl == 20){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc20 = Timer.sec;
				}
			}
			
			if(Settings.timesc21 > Timer.sec || Settings.timesc21 == 0){
				if(lvl == 21){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc21 = Timer.sec;
				}
			}
			
			if(Settings.timesc22 > Timer.sec || Settings.timesc22 == 0){
				if(lvl == 22){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc22 = Timer.sec;
				}
			}
			
			if(Settings.timesc23 > Timer.sec || Settings.timesc23 == 0){
				if(lvl == 23){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc23 = Timer.sec;
				}
			}
			
			if(Settings.timesc24 > Timer.sec || Settings.timesc24 == 0){
				if(lvl == 24){
					PlayerPrefs.SetInt("timesc"+lvl, Timer.sec);
					Settings.timesc24 = Timer.sec;
				}
			}
		}
		
		
		
		// While ToRotate holds, the ball turns 25 degrees about its local y axis every frame and
		// is reset each frame to a fixed start point chosen by lvl, so forces cannot carry it
		// away. A lvl outside 1 to 24 only rotates.
		if(ToRotate){
			transform.Rotate(0,25,0); //rotating map
			
			if(lvl == 1){	
				transform.position = new Vector3(-7.1471f,0.5124f,-7.2874f); //position of the ball in level 1 equals to the positiong of the start besaclly middle of the maze
			}
			
			if(lvl == 2){
				transform.position = new Vector3(-7.1471f,0.5124f,-9.6652f);
			}
			
			if(lvl == 3){
				transform.position = new Vector3(-7.1613f,1.1767f,-12f);
			}
			
			if(lvl == 4){
				transform.position = new Vector3(-7.0433f,1.1767f,11.877f);
			}
			
			if(lvl == 5){
				transform.position = new Vector3(-4.6888f,0.5003f,14.3559f);
			}
			
			if(lvl == 6){
				transform.position = new Vector3(4.7914f,1.7872f,9.6095f);
			}
			
			if(lvl == 7){
				transform.position = new Vector3(1.0961f,1.2938f,-12.8462f);
			}
			
			if(lvl == 8){
				transform.position = new Vector3(-9.479f,1.2938f,-17.776f);
			}
			
			if(lvl == 9){
				transform.position = new Vector3(14.0578f,1.2938f,15.243f);
			}
			
			if(lvl == 10){
				transform.position = new Vector3(14.025f,1.2938f,8.263f);
			}
			
			if(lvl == 11){
				transform.position = new Vector3(14.268f,1.2938f,-3.607f);
			}
			
			if(lvl == 12){
				transform.position = new Vector3(21.4167f,1.2938f,-3.5904f);
			}
			
			if(lvl == 13){
				transform.position = new Vector3(17.7f,0f,3f);
			}
			
			if(lvl == 14){
				transform.position = new Vector3(19.6f,-0.058f,-2.4f);
			}
			
			if(lvl == 15){
				transform.position = new Vector3(-2f,0.7f,-22f);
			}
			
			if(lvl == 16){
				transform.position = new Vector3(24.5f,1f,-3f);
			}
			
			if(lvl == 17){
				transform.position = new Vector3(27f,1f,-2f);
			}
			
			if(lvl == 18){
				transform.position = new Vector3(-29f,1f,1.7f);
			}
			
			if(lvl == 19){
				transform.position = new Vector3(-1f,0.3f,-31.54f);
			}
			
			if(lvl == 20){
				transform.position = new Vector3(-34f,1f,1.5f);
			}
			
			if(lvl == 21){
				transform.position = new Vector3(-35.6f,1f,1.5f);
			}
			
			if(lvl == 22){
				transform.position = new Vector3(-1.9f,1f,38.5f);
			}
			
			if(lvl == 23){
				transform.position = new Vector3(2f,1f,41f);
			}
			
			if(lvl == 24){
				transform.position = new Vector3(-43f,1f,3f);
			}
		}	
			
			
		// The -1 limit lies below every start point listed above, the lowest being -0.058 for
		// level 14. Crossing it reloads the current level's scene, which runs Start again.
		if(transform.position.y < -1){ //restart the game if you fall out
			Application.LoadLevel("sc"+lvl);
		}
					
	
	}
	
	/// <summary>
	/// Pressing on the ball raises the follow camera to height 70 while held; OnMouseUp sets it
	/// back to 8, the same value the lever sequence restores.
	/// </summary>
	void OnMouseDown(){
		SmoothFollow.height = 70; //the camera should go higher when you click on it it gives you more oversight
	}
	void OnMouseUp(){
		SmoothFollow.height = 8;
	}
	
	/// <summary>
	/// Unity runs this handler as a coroutine because it returns IEnumerator, so the waits below
	/// delay only this handler and not the frame.
	/// </summary>
	IEnumerator OnCollisionEnter(Collision col){
		
		// The animated flag is set before the waits, so another lever hit during those 2.2
		// seconds does not start the lever and the door again.
		if(col.gameObject.name.Contains("Poluga_Palica") && animated == false){
			animated = true;
			Poluga_Palica.animation.Play("Poluga");  //animation when you touch the lever the door opens
			yield return new WaitForSeconds(0.2f);
			audio.PlayOneShot(sound4);
			Vrata.animation.Play();                       
			yield return new WaitForSeconds(2);
			// Resets the camera height once the door has had 2 seconds, undoing a raised view from
			// OnMouseDown. Nothing in this class clears animated.
			SmoothFollow.height = 8;
			
		}
		
		// Names are matched by substring, so any object whose name contains Konopac plays sound2.
		// The checks are separate ifs, so a name matching several of them plays each matching
		// sound.
		if(col.gameObject.name.Contains("Konopac")){
			audio.PlayOneShot(sound2);  //sounds ilustrations only
		}
		
		if(col.gameObject.name.Contains("Zid_Spolja_Dole") || col.gameObject.name.Contains("Zid_Spolja_Sredina")){
			audio.PlayOneShot(sound3);
		}
		
		if(col.gameObject.name.Contains("Lavirint_Zidovi")){
			audio.PlayOneShot(sound5);
		}
	}
	

}
