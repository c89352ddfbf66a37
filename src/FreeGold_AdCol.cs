/*
 * Configures AdColony with a single zone on start and shows the reward object ADOB while the
 * "VIDEOAD1" PlayerPrefs flag is 0. VideoView plays a video only when one is available; one second
 * later GetGoldAfter adds GiveGold to the saved gold and sets the flag to 1, so ADOB stays hidden
 * now and on later starts.
 */
using System.Collections;
using UnityEngine;
using Unity.Lang;

public class FreeGold_AdCol : MonoBehaviour {

	public int GiveGold;

	public GameObject ADOB;

	public string appVersion = "1.0";
	public string appId = string.Empty;
	public string zoneString = string.Empty;

	public string appId_ios = string.Empty;
	public string zoneString_ios = string.Empty;
	public string appVersion_ios = string.Empty;

	// Use this for initialization
	void Start () {
		AdColony.Configure (appVersion,
		                    appId, 
		                    new string[] { zoneString });
		SetUI ();
	}

	void SetUI(){


		if (PlayerPrefs.GetInt ("VIDEOAD1") == 0) {
			
			ADOB.SetActive (true);

		} else {
			ADOB.SetActive (false);
		}




	}
	void VideoView () {
		if (AdColony.IsVideoAvailable(zoneString)) {
			AdColony.ShowVideoAd(zoneString);
			StartCoroutine("GetGoldAfter");
		}
	}
	IEnumerator GetGoldAfter () {
		
		yield return new WaitForSeconds (1);
		Debug.Log ("Geet Gold");
		Singleton<DataManager>.Instance.gameData.gold +=GiveGold ;
		Singleton<DataManager>.Instance.SaveData();

		PlayerPrefs.SetInt ("VIDEOAD1", 1);
		ADOB.SetActive (false);
	}	

}
