// Stand-in for the Chartboost ad plug-in: the binding and the events Next.cs uses. There is no ad
// network here, so an interstitial never loads and none is ever on screen.
using System;

namespace Chartboost {

	public static class CBBinding {

		public static void init (string appId, string appSignature) {
		}

		public static void pause (bool paused) {
		}

		public static void destroy () {
		}

		/// <summary>
		/// Finds no ad and says so through didFailToLoadInterstitialEvent.
		/// </summary>
		public static void showInterstitial (string location) {
			CBManager.FailToLoadInterstitial (location, CBManager.CBImpressionError.NoAdFound);
		}

		/// <summary>
		/// False: no ad is on screen for the back key to close.
		/// </summary>
		public static bool onBackPressed () {
			return false;
		}
	}

	public static class CBManager {

		public enum CBImpressionError { NoAdFound }

		public static event Action<string, CBImpressionError> didFailToLoadInterstitialEvent;
		public static event Action<string> didDismissInterstitialEvent;
		public static event Action<string> didCloseInterstitialEvent;

		internal static void FailToLoadInterstitial (string location, CBImpressionError error) {
			if (didFailToLoadInterstitialEvent != null) didFailToLoadInterstitialEvent (location, error);
		}
	}
}
