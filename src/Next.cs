/*
 * Advances to the next level, showing a Chartboost interstitial first after odd-numbered levels.
 * Ad event handlers are attached in OnEnable and removed in OnDisable; a failed load, a closed ad
 * or a Back press the ad consumes all lead to DoDefault, which raises Lopta.lvl and loads scene
 * "sc" plus the new number.
 */
using UnityEngine;

public class Next : MonoBehaviour {
	
	void OnApplicationPause( bool paused ) 
	{
		Chartboost.CBBinding.pause( paused );
	}
	
	
	void OnDisable()
	{
		// Remove event handlers
		Chartboost.CBManager.didFailToLoadInterstitialEvent -= didFailToLoadInterstitialEvent;
		Chartboost.CBManager.didDismissInterstitialEvent -= didDismissInterstitialEvent;
		Chartboost.CBManager.didCloseInterstitialEvent -= didCloseInterstitialEvent;
		
		Chartboost.CBBinding.destroy();
	}
	
	
	void OnEnable()
	{
		Chartboost.CBManager.didFailToLoadInterstitialEvent += didFailToLoadInterstitialEvent;
		Chartboost.CBManager.didDismissInterstitialEvent += didDismissInterstitialEvent;
		Chartboost.CBManager.didCloseInterstitialEvent += didCloseInterstitialEvent;
		
		Chartboost.CBBinding.init( "YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE" );
	}
	
	
	void didFailToLoadInterstitialEvent( string location, Chartboost.CBManager.CBImpressionError error )
	{
		DoDefault();
	}
	
	void didDismissInterstitialEvent( string location )
	{
		Debug.Log( "didDismissInterstitialEvent: " + location );
	}
	
	void didCloseInterstitialEvent( string location )
	{
		DoDefault();
	}
	
	void Update()
	{
		if( Input.GetKeyUp( KeyCode.Escape ) && Chartboost.CBBinding.onBackPressed() )
		{
			DoDefault();
		}
	}
	
	void OnMouseDown(){
		if (Lopta.lvl %2 == 1){
			Chartboost.CBBinding.showInterstitial( null );}
		else{DoDefault();
		}
	}
	
	/// <summary>
	/// Example: from level 3, lvl becomes 4 and sc4 loads with the in-play UI shown and the finish
	/// flag cleared.
	/// </summary>
	private void DoDefault(){
		RenderInPlay.GO1.active = true;
		RenderInPlay.render = true;
		Lopta.lvl++;
		Application.LoadLevel("sc"+Lopta.lvl);
		BluishMagic.lvlFinish = false;
	}
}
