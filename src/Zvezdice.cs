/*
 * Each frame, grades Settings.timesc1 with the tightest bound checked first. Above 1 and under 15
 * sets mat3 and Zvezdica 3, under 20 sets 2, and under 25 sets 1. For example, 15 gives 2.
 */
using UnityEngine;


public class Zvezdice : MonoBehaviour {

	public Material mat1;
	public Material mat2;
	public Material mat3;
	public static int Zvezdica = 0;
	
	void Update()
	{
		if(Settings.timesc1 < 15 && Settings.timesc1 > 1)
		{
			transform.renderer.material = mat3;
			Zvezdica = 3;
		}
		else if(Settings.timesc1 < 20 && Settings.timesc1 > 1)
		{
			transform.renderer.material = mat2;
			Zvezdica = 2;
		}
		else if(Settings.timesc1 < 25 && Settings.timesc1 > 1)
		{
			transform.renderer.material = mat1;
			Zvezdica = 1;
		}
	}
}
