/*
 * Caches the Chartboost "fullad" interstitial on start, polls once per frame until it is cached,
 * then shows it only if Utils.GetInt("ad") returns 0.
 */
using System.Collections;
using UnityEngine;
using Prime31;
using Unity.Lang;


public class FULLAD_GAME : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		Debug.Log ("admob");
		ChartboostAndroid.cacheInterstitial("fullad");
		StartCoroutine ("ReceiveAD");
	}

	private IEnumerator ReceiveAD(){
		while (!ChartboostAndroid.hasCachedInterstitial("fullad")) {
	
			yield return null;
		}
		if (Utils.GetInt("ad") == 0) {

			ChartboostAndroid.showInterstitial("fullad");
		}
	}	
}
