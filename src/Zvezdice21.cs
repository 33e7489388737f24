/*
 * Each frame, sets the material and Zvezdica from Settings.timesc21, tightest bound first. Above 1
 * and under 35 gives 3, under 47 gives 2, under 61 gives 1. For example, 50 yields mat1.
 */
using UnityEngine;


public class Zvezdice21 : MonoBehaviour {

	public int lvl;
	
	public Material mat1;
	public Material mat2;
	public Material mat3;
	public static int Zvezdica = 0;
	
	void Update()
	{
		if(Settings.timesc21 < 35 && Settings.timesc21 > 1)
		{
			transform.renderer.material = mat3;
			Zvezdica = 3;
		}
		else if(Settings.timesc21 < 47 && Settings.timesc21 > 1)
		{
			transform.renderer.material = mat2;
			Zvezdica = 2;
		}
		else if(Settings.timesc21 < 61 && Settings.timesc21 > 1)
		{
			transform.renderer.material = mat1;
			Zvezdica = 1;
		}
	}
}
