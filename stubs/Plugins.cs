// Stand-ins for the ad plug-ins: each call prints what it was given.
using System;
using System.Collections.Generic;
using static System.Console;

namespace Prime31 {
	public static class ChartboostAndroid {
		static HashSet<string> cached = new ();
		public static void init (string appId, string appSignature, bool flag) => WriteLine ($"Chartboost.init({appId})");
		public static void setImpressionsUseActivities (bool value) => WriteLine ($"Chartboost.setImpressionsUseActivities({value})");
		public static bool hasCachedInterstitial (string location) => cached.Contains (location);
		public static void cacheInterstitial (string location) {
			// Cached at once in this stub; the real plug-in caches only after an ad loads.
			cached.Add (location);
			WriteLine ($"Chartboost.cacheInterstitial({location})");
		}
		public static void showInterstitial (string location) {
			cached.Remove (location);
			WriteLine ($"Chartboost.showInterstitial({location})");
		}
	}

	public static class AdMobAndroid {
		static bool ready;
		public static bool isInterstitalReady () => ready;
		public static void requestInterstital (string adUnitId) {
			// Ready at once in this stub; the real plug-in is ready only after an ad loads.
			ready = true;
			WriteLine ($"AdMob.requestInterstital({adUnitId})");
		}
		public static void displayInterstital () {
			ready = false;
			WriteLine ("AdMob.displayInterstital()");
		}
	}
}

public enum TapjoyAd { Banner50Actual }

public enum TapjoyAdPlacement { Gamescene }

public static class TapjoyAndroid {
	public static void init (string appId, string secretKey) => WriteLine ($"Tapjoy.init({appId})");
	public static void spendTapPoints (int points) => WriteLine ($"Tapjoy.spendTapPoints({points})");
	public static void showOffers () => WriteLine ("Tapjoy.showOffers()");
	public static void getDisplayAd (TapjoyAd ad, bool flag) => WriteLine ($"Tapjoy.getDisplayAd({ad}, {flag})");
	public static void showDisplayAd (TapjoyAdPlacement placement) => WriteLine ($"Tapjoy.showDisplayAd({placement})");
	public static void destroyBanner () => WriteLine ("Tapjoy.destroyBanner()");
}

public static class EtceteraAndroid {
	public static void showToast (string text, bool flag) => WriteLine ($"Etcetera.showToast({text})");
}

public static class AdColony {
	static string[] zones = { };
	public static bool IsVideoAvailable (string zoneId) => Array.IndexOf (zones, zoneId) >= 0;
	public static void ShowVideoAd (string zoneId) => WriteLine ($"AdColony.ShowVideoAd({zoneId})");
	public static void Configure (string appVersion, string appId, string[] zoneIds) {
		zones = zoneIds;
		WriteLine ($"AdColony.Configure({appId}, {string.Join (", ", zoneIds)})");
	}
}
