/*
 * Opens the Facebook feed dialog in the browser when this object is clicked, with a fixed link,
 * picture, name, caption and description.
 */
using UnityEngine;
 
public class FaceBook : MonoBehaviour {
    
    private const string AppId = "YOUR_FACEBOOK_APP_ID";
    private const string ShareUrl = "http://www.facebook.com/dialog/feed";
 
    void Start () {
 
    }
 
    void OnMouseDown () {
        Application.OpenURL(ShareUrl + "?app_id=" + AppId
                             + "&link=" + WWW.EscapeURL("http://games.example/")
                             + "&picture=" + WWW.EscapeURL("http://games.example/images/mazedness_logo.jpg") 
                             + "&name=" + WWW.EscapeURL("MAZEdness")
                             + "&caption=" + WWW.EscapeURL("I'm playing MAZEdness!!!")
                             + "&description=" + WWW.EscapeURL("My new high score is: 2561.\r\nTry to beat me!")
                             + "&redirect_uri=" + WWW.EscapeURL("http://games.example/index.html"));
    }	
}
