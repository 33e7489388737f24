/*
 * Moves player 5 units along x when a touch ends after a horizontal swipe of more than 80 pixels,
 * judged from the touch's first and last positions; a leftward finger move goes to negative x.
 * Scroll wheel input stands in for a swipe, but it is only read inside the touch loop.
 */
using UnityEngine;


public class Swipe : MonoBehaviour {
	
    public Transform player;
        
    private Vector2 fp;    
    private Vector2 lp; 
       
    
    void Update()
    {
        foreach (Touch touch in Input.touches)
        {
            if (touch.phase == TouchPhase.Began) //if the is swipe on the phone
            {
                fp = touch.position;
                lp = touch.position;
            }
            if (touch.phase == TouchPhase.Moved)
            {
                lp = touch.position;
            }
            if (touch.phase == TouchPhase.Ended || Input.GetAxis("Mouse ScrollWheel") != 0) //ScrollWheel = simulating it in the unity editor
            {
						if (Input.GetAxis("Mouse ScrollWheel") > 0 || fp.x - lp.x > 80)
						{
								// Lerp clamps its factor of 7 to 1, so the player jumps the whole
								// 5 units at once.
								player.transform.position = Vector3.Lerp (player.transform.position, player.transform.position+new Vector3(-5,0,0), 7); //leftMove
						}
						else
						{
								if (Input.GetAxis("Mouse ScrollWheel") < 0 || fp.x - lp.x < -80)
								{
										// This bound is checked on the script's own transform, not
										// on player.
										if (transform.position.x > -10)
										{
												player.transform.position = Vector3.Lerp (player.transform.position, player.transform.position+new Vector3(5,0,0), 7);//RightMove
												continue;
										}
								}
		
								if (fp.y - lp.y < -80)//yp
								{
										Debug.Log ("No No");
								}
						}
            }
        }
    }
}
