/*
 * Initialises Chartboost and Tapjoy on start, telling Chartboost to use activities for its
 * impressions.
 */
using UnityEngine;
using Prime31;
using Unity.Lang;

public class admob_ui : MonoBehaviour {

	// Use this for initialization
	void Start () {
		ChartboostAndroid.init("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE",true);
		ChartboostAndroid.setImpressionsUseActivities(true);
		TapjoyAndroid.init ("YOUR_TAPJOY_APP_ID","YOUR_TAPJOY_SECRET_KEY");
	}
	


}
