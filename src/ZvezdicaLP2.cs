/*
 * Each frame, compares the shared Timer.sec against three falling thresholds chosen by lvl, and
 * swaps this object's material to mat1, mat2 or mat3. A lower time reaches a later material. For
 * levels 12 through 24 each threshold set has its own block. The blocks use separate ifs rather
 * than else-if, so every check that passes assigns in order. If Timer.sec is at or above a level's
 * highest threshold, nothing is assigned that frame and the current material stays.
 */
using UnityEngine;

public class ZvezdicaLP2 : MonoBehaviour {

	/// <summary>
	/// Picks which threshold block Update runs. Only the values 12 through 24 match a block; any
	/// other value leaves both the material and Zvezdica unchanged.
	/// </summary>
	public int lvl;
	
	/// <summary>
	/// Shared by every instance of this class and starts at 0. In Update only the lvl 12 block
	/// writes it, setting 1, 2 or 3 to match the material it picks.
	/// </summary>
	public static int Zvezdica = 0;
	public Material mat1;
	public Material mat2;
	public Material mat3;
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	if(lvl == 12)
		{
		// The checks run from loosest to tightest, and the last one that passes wins. With
		// Timer.sec 22, the first check sets mat1 and 1, then the next sets mat2 and 2, and 22 <
		// 20 fails, so mat2 and 2 remain. With 18, all three run and the result is mat3 and 3.
		if(Timer.sec < 30)
		{
		   transform.renderer.material = mat1;
		   Zvezdica = 1;
			}
			if(Timer.sec < 25)
		{
		   transform.renderer.material = mat2;
		   Zvezdica = 2;
			}
			if(Timer.sec < 20)
		{
		   transform.renderer.material = mat3;
		   Zvezdica = 3;
			}
			}
		// From this block on, only the material is assigned, so Zvezdica keeps whatever value it
		// already holds.
		if(lvl == 13)
		{
		if(Timer.sec < 25)
		{
		   transform.renderer.material = mat1;
			}
			if(Timer.sec < 20)
		{
		   transform.renderer.material = mat2;
			}
			if(Timer.sec < 17)
		{
		   transform.renderer.material = mat3;
			}
			}
			   if(lvl == 14)
		{
		if(Timer.sec < 62)
		{
		   transform.renderer.material = mat1;
			}
			if(Timer.sec < 47)
		{
		   transform.renderer.material = mat2;
			}
			if(Timer.sec < 36)
		{
		   transform.renderer.material = mat3;
			}
			}
			   if(lvl == 15)
		{
		if(Timer.sec < 46)
		{
		   transform.renderer.material = mat1;
			}
			if(Timer.sec < 35)
		{
		   transform.renderer.material = mat2;
			}
			if(Timer.sec < 27)
		{
		   transform.renderer.material = mat3;
			}
			}
			   if(lvl == 16)
		{
		if(Timer.sec < 71)
		{
		   transform.renderer.material = mat1;
			}
			if(Timer.sec < 54)
		{
		   transform.renderer.material = mat2;
			}
			if(Timer.sec < 42)
		{
		   transform.renderer.material = mat3;
			}
			}
			   if(lvl == 17)
		{
		if(Timer.sec < 68)
		{
		   transform.renderer.material = mat1;
			}
			if(Timer.sec < 52)
		{
		   transform.renderer.material = mat2;
			}
			if(Timer.sec < 41)
		{
		   transform.renderer.material = mat3;
			}
			}
			   if(lvl == 18)
		{
		if(Timer.sec < 115)
		{
		   transform.renderer.material = mat1;
			}
			if(Timer.sec < 89)
		{
		   transform.renderer.material = mat2;
			}
			if(Timer.sec < 67)
		{
		   transform.renderer.material = mat3;
			}
			}
			   if(lvl == 19)
		{
		if(Timer.sec < 100)
		{
		   transform.renderer.material = mat1;
			}
			if(Timer.sec < 85)
		{
		   transform.renderer.material = mat2;
			}
			if(Timer.sec < 70)
		{
		   transform.renderer.material = mat3;
			}
			}
			   if(lvl == 20)
		{
		if(Timer.sec < 118)
		{
		   transform.renderer.material = mat1;
			}
			if(Timer.sec < 91)
		{
		   transform.renderer.material = mat2;
			}
			if(Timer.sec < 68)
		{
		   transform.renderer.material = mat3;
			}
			}
			   if(lvl == 21)
		{
		if(Timer.sec < 61)
		{
		   transform.renderer.material = mat1;
			}
			if(Timer.sec < 47)
		{
		   transform.renderer.material = mat2;
			}
			if(Timer.sec < 35)
		{
		   transform.renderer.material = mat3;
			}
			}
			   if(lvl == 22)
		{
		if(Timer.sec < 160)
		{
		   transform.renderer.material = mat1;
			}
			if(Timer.sec < 133)
		{
		   transform.renderer.material = mat2;
			}
			if(Timer.sec < 100)
		{
		   transform.renderer.material = mat3;
			}
			}
			   if(lvl == 23)
		{
		if(Timer.sec < 140)
		{
		   transform.renderer.material = mat1;
			}
			if(Timer.sec < 115)
		{
		   transform.renderer.material = mat2;
			}
			if(Timer.sec < 85)
		{
		   transform.renderer.material = mat3;
			}
			}
			   if(lvl == 24)
		{
		if(Timer.sec < 230)
		{
		   transform.renderer.material = mat1;
			}
			if(Timer.sec < 200)
		{
		   transform.renderer.material = mat2;
			}
			if(Timer.sec < 160)
		{
		   transform.renderer.material = mat3;
			}
			}
			
		
	}
	}
