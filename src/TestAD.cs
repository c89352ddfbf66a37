using System.Collections;
using UnityEngine;
using Prime31;
using Unity.Lang;
public class TestAD : MonoBehaviour {

	// Use this for initialization
	void Start () {
		AdMobAndroid.requestInterstital ("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
		// The interstitial is requested even when ads are off; only the wait and display are
		// skipped.
		if (Utils.GetInt("ad") == 0) {

			StartCoroutine ("ReceiveAD");
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator ReceiveAD(){
		while (!AdMobAndroid.isInterstitalReady()) {
	
			yield return null;
		}

		AdMobAndroid.displayInterstital ();
	}	


}
