// The start: does Unity's part for one scene.
using UnityEngine;

public class Scene {
	static void Main () {
		var freeGold = new FreeGold_AdCol { GiveGold = 100, ADOB = new GameObject (), appId = "YOUR_ADCOLONY_APP_ID", zoneString = "YOUR_ZONE" };
		var tapjoy = new Tapjoy_Script ();
		MonoBehaviour[] components = { new admob_ui (), new FULLAD_GAME (), new TestAD (), new admob_active (), freeGold, tapjoy, new UnityAnalyticsIntegration () };
		foreach (var component in components) {
			component.SendMessage ("Start");
		}
		// Steps frames until no coroutine is left, so VideoView comes after everything Start
		// scheduled has run.
		while (MonoBehaviour.Step ()) {
		}
		freeGold.SendMessage ("VideoView");
		// Lets coroutines started by VideoView finish before the Tapjoy messages go out.
		while (MonoBehaviour.Step ()) {
		}
		tapjoy.SendMessage ("ShowTapjoy");
		tapjoy.SendMessage ("GetGold", 50);
		Debug.Log ("Gold: " + Singleton<DataManager>.Instance.gameData.gold + "; free-gold offer shows: " + freeGold.ADOB.activeSelf);
	}
}
