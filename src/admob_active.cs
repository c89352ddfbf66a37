/*
 * When Utils.GetInt("ad") returns 0, requests and shows a Tapjoy banner, or destroys it instead if
 * hidebanner is set.
 */
using UnityEngine;
using Prime31;
using Unity.Lang;
public class admob_active : MonoBehaviour {

	public bool hidebanner;

	// Use this for initialization
	void Start () {
		if (Utils.GetInt("ad") == 0) {


			if (hidebanner == false) {

				TapjoyAndroid.getDisplayAd (TapjoyAd.Banner50Actual, true);
				TapjoyAndroid.showDisplayAd (TapjoyAdPlacement.Gamescene);
			} else {
				TapjoyAndroid.destroyBanner ();
			}
		}
	}

}
