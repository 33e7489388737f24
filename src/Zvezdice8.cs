/*
 * Each frame, maps Settings.timesc8 to a tier, lowest bound first. Above 1 and below 40 gives mat3
 * and 3, below 50 gives 2, below 60 gives 1. For example, 55 gives 1.
 */
using UnityEngine;


public class Zvezdice8 : MonoBehaviour {

	public Material mat1;
	public Material mat2;
	public Material mat3;
	public static int Zvezdica = 0;
	
	void Update()
	{
		if(Settings.timesc8 < 40 && Settings.timesc8 > 1)
		{
			transform.renderer.material = mat3;
			Zvezdica = 3;
		}
		else if(Settings.timesc8 < 50 && Settings.timesc8 > 1)
		{
			transform.renderer.material = mat2;
			Zvezdica = 2;
		}
		else if(Settings.timesc8 < 60 && Settings.timesc8 > 1)
		{
			transform.renderer.material = mat1;
			Zvezdica = 1;
		}
	}
}
