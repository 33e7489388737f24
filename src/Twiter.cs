/*
 * Opens a tweet composer in the browser with escaped text, url, related and lang query parameters.
 */
using UnityEngine;

public class Twiter : MonoBehaviour {
	
	const string Address="http://twitter.com/intent/tweet";
	
	void OnMouseDown(){
		Application.OpenURL(Address+"?text="+WWW.EscapeURL("text")+"&url="+WWW.EscapeURL("http://games.jalvetro.example/")+"&related="+WWW.EscapeURL("http://games.jalvetro.example/")+"&lang="+WWW.EscapeURL("lang"));
	}
}
