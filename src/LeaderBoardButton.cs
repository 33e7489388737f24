/*
 * A click on this object loads the leaderboard scene "scLeaderBoard".
 */
using UnityEngine;

public class LeaderBoardButton : MonoBehaviour {

	void OnMouseDown () {
		Application.LoadLevel ("scLeaderBoard");
	}
}
