/*
 * Shifts the level-pack strip 28 units between pack positions 1 and 2 when Left or Right is set,
 * and each frame sums the stars of levels 1 to 12 and 13 to 24 into Settings and PlayerPrefs.
 */
using UnityEngine;

public class LevelPackMovement : MonoBehaviour {
	public static bool Left;
	public static bool Right;

	/// <summary>
	/// Pack index, kept within 1..2; buttons that load scMenu2 set it to 2 first.
	/// </summary>
	public static int position = 1;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Left == true && position>1){
			transform.position += new Vector3 (-28,0,0);
			position--;
		}
		if (Right == true && position <2){
			transform.position += new Vector3 (28, 0, 0);
			position++;
		}
		Settings.zvezdeLP1 = Zvezdice.Zvezdica + Zvezdice2.Zvezdica + Zvezdice3.Zvezdica + Zvezdice4.Zvezdica + Zvezdice5.Zvezdica + Zvezdice6.Zvezdica + Zvezdice7.Zvezdica + Zvezdice8.Zvezdica + Zvezdice9.Zvezdica + Zvezdice10.Zvezdica + Zvezdice11.Zvezdica + Zvezdice12.Zvezdica;
		PlayerPrefs.SetInt("ZvezdicaUkupno", Settings.zvezdeLP1);

		Settings.zvezdeLP2 = Zvezdice13.Zvezdica + Zvezdice14.Zvezdica + Zvezdice15.Zvezdica + Zvezdice16.Zvezdica + Zvezdice17.Zvezdica + Zvezdice18.Zvezdica + Zvezdice19.Zvezdica + Zvezdice20.Zvezdica + Zvezdice21.Zvezdica + Zvezdice22.Zvezdica + Zvezdice23.Zvezdica + Zvezdice24.Zvezdica;
		PlayerPrefs.SetInt("ZvezdicaUkupno2", Settings.zvezdeLP2);
	}
}
