// Plain stand-in for the StartApp ad SDK: no ad service is reached; a load answers at once.
using UnityEngine;

namespace StartApp {
	public static class StartAppWrapper {
		public interface AdEventListener {
			void onReceiveAd ();
			void onFailedToReceiveAd ();
		}
		public interface AdDisplayListener {
			void adHidden ();
			void adDisplayed ();
			void adClicked ();
		}
		// No ad on offer; only a test sets it.
		public static bool noFill;
		public static void loadAd (AdEventListener listener) {
			if (noFill) {
				listener.onFailedToReceiveAd ();
			} else {
				listener.onReceiveAd ();
			}
		}
		public static void showAd (AdDisplayListener listener) {
			Debug.Log ("Ad shown");
			listener.adDisplayed ();
		}
	}
}
