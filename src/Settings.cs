/*
 * Holds the game's shared options as static fields: control speeds, input toggles, star totals and
 * best times for levels 1 to 24. Start loads the speeds and star totals from PlayerPrefs. Update
 * reloads the star totals and all 24 times every frame and puts back the default speed wherever a
 * speed is 0.
 */
using UnityEngine;

public class Settings : MonoBehaviour {

	public static int zvezdeLP1;
	public static int zvezdeLP2;
	public static int speedKeyboard = 21; //Default speed
	public static int speedAccelometar = 50;
	public static int speedArrows = 14;
	
	void Start () {
		// GetInt returns 0 for a missing key, which overwrites the field defaults; on the next
		// frame Update restores 21, 50 and 14 for any speed that is zero.
		speedKeyboard = PlayerPrefs.GetInt("KeySens");
		speedAccelometar = PlayerPrefs.GetInt("AcceSens");
		speedArrows = PlayerPrefs.GetInt("ArrSens");
		zvezdeLP1 = PlayerPrefs.GetInt("ZvezdicaUkupno");
		zvezdeLP2 = PlayerPrefs.GetInt("ZvezdicaUkupno2");
	}
	
	void Update () {
		zvezdeLP1 = PlayerPrefs.GetInt("ZvezdicaUkupno");
		zvezdeLP2 = PlayerPrefs.GetInt("ZvezdicaUkupno2");
		// Reloading every frame makes PlayerPrefs the source of these times, so a best time must
		// be written there as well as here, as Lopta does.
		timesc1 = PlayerPrefs.GetInt("timesc1");
		timesc2 = PlayerPrefs.GetInt("timesc2");
		timesc3 = PlayerPrefs.GetInt("timesc3");
		timesc4 = PlayerPrefs.GetInt("timesc4");
		timesc5 = PlayerPrefs.GetInt("timesc5");
		timesc6 = PlayerPrefs.GetInt("timesc6");
		timesc7 = PlayerPrefs.GetInt("timesc7");
		timesc8 = PlayerPrefs.GetInt("timesc8");
		timesc9 = PlayerPrefs.GetInt("timesc9");
		timesc10 = PlayerPrefs.GetInt("timesc10");
		timesc11 = PlayerPrefs.GetInt("timesc11");
		timesc12 = PlayerPrefs.GetInt("timesc12");
		timesc13 = PlayerPrefs.GetInt("timesc13");
		timesc14 = PlayerPrefs.GetInt("timesc14");
		timesc15 = PlayerPrefs.GetInt("timesc15");
		timesc16 = PlayerPrefs.GetInt("timesc16");
		timesc17 = PlayerPrefs.GetInt("timesc17");
		timesc18 = PlayerPrefs.GetInt("timesc18");
		timesc19 = PlayerPrefs.GetInt("timesc19");
		timesc20 = PlayerPrefs.GetInt("timesc20");
		timesc21 = PlayerPrefs.GetInt("timesc21");
		timesc22 = PlayerPrefs.GetInt("timesc22");
		timesc23 = PlayerPrefs.GetInt("timesc23");
		timesc24 = PlayerPrefs.GetInt("timesc24");
		
		if(speedArrows == 0)
			speedArrows = 14;
		if(speedAccelometar == 0)
			speedAccelometar = 50;
		if(speedKeyboard == 0)
			speedKeyboard = 21;
		
	}
	
	public static string currentLevel = "";
	public static bool accelometar = true;
	public static bool arrows = true;
	public static bool sound = true;
	public static bool divided;
	
	public static int 
		timesc1, timesc2, timesc3, timesc4, timesc5, timesc6, timesc7, timesc8, timesc9, timesc10, timesc11, timesc12, timesc13, timesc14, timesc15, timesc16, timesc17, timesc18, timesc19, timesc20, timesc21, timesc22, timesc23, timesc24; //It stores the playerPref values in Settings prefab
}
