/*
 * Initialises Tapjoy on start. ShowTapjoy opens the offer wall, and GetGold spends the given
 * number of tap points, adds the same amount to the saved gold and shows a toast.
 */
using UnityEngine;


public class Tapjoy_Script : MonoBehaviour {

	public GameObject goldformob;

	// Use this for initialization
	void Start () {

		TapjoyAndroid.init ("YOUR_TAPJOY_APP_ID","YOUR_TAPJOY_SECRET_KEY");

	
	}

	void GetGold (int getpoint) {
			
		Debug.Log ("Get Point"+ getpoint);

		TapjoyAndroid.spendTapPoints (getpoint);
		Singleton<DataManager>.Instance.gameData.gold +=getpoint ;
		Singleton<DataManager>.Instance.SaveData();
		EtceteraAndroid.showToast ("You Get " +getpoint + " Gold", true);


	}
	void ShowTapjoy(){

		TapjoyAndroid.showOffers ();
	}




}
