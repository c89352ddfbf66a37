using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, as the tests share static state.
public class Tests {
	StringWriter output = new ();

	public Tests () {
		Console.SetOut (output);
		// PlayerPrefs is static and shared by all tests, so keys that tests change are reset
		// before each one.
		PlayerPrefs.SetInt ("ad", 0);
		PlayerPrefs.SetInt ("VIDEOAD1", 0);
	}

	// Sends a message, steps frames to the end, returns all printed.
	string Send (MonoBehaviour component, string message, params object[] args) {
		component.SendMessage (message, args);
		while (MonoBehaviour.Step ()) {
		}
		// Holds all output since the test began, not only this call's, so checks use Contains or
		// EndsWith.
		return output.ToString ();
	}

	/// <summary>
	/// A new DataManager rereads PlayerPrefs, so this is the saved gold, not the singleton's copy.
	/// </summary>
	static int SavedGold => new DataManager ().gameData.gold;

	static FreeGold_AdCol FreeGold () => new FreeGold_AdCol { GiveGold = 100, ADOB = new GameObject (), zoneString = "zone" };

	// The components whose job is done in Start.
	[Theory]
	[InlineData (typeof (FULLAD_GAME), "Chartboost.showInterstitial(fullad)")]
	[InlineData (typeof (TestAD), "AdMob.displayInterstital()")]
	[InlineData (typeof (admob_ui), "setImpressionsUseActivities(True)\nTapjoy.init(YOUR_TAPJOY_APP_ID)")]
	[InlineData (typeof (admob_active), "Tapjoy.showDisplayAd(Gamescene)")]
	[InlineData (typeof (UnityAnalyticsIntegration), "started: YOUR_UNITY_ANALYTICS_PROJECT_ID")]
	public void StartDoesItsJob (Type component, string printed) => Assert.Contains (printed, Send ((MonoBehaviour)Activator.CreateInstance (component), "Start"));

	[Fact]
	public void VideoGivesGoldAndHidesOfferForGood () {
		var freeGold = FreeGold ();
		Send (freeGold, "Start");
		Assert.True (freeGold.ADOB.activeSelf);
		// Read first, since saved gold carries over between tests.
		int gold = SavedGold;
		Send (freeGold, "VideoView");
		Assert.Equal (gold + 100, SavedGold);
		Assert.False (freeGold.ADOB.activeSelf);
		// A new instance starts from stored state, so a hidden offer here shows the change was
		// saved.
		var again = FreeGold ();
		Send (again, "Start");
		Assert.False (again.ADOB.activeSelf);
	}

	[Fact]
	public void OfferWallPointsBecomeGold () {
		var tapjoy = new Tapjoy_Script ();
		Assert.Contains ("Tapjoy.showOffers()", Send (tapjoy, "ShowTapjoy"));
		int gold = SavedGold;
		// Expects "\n" line endings, as Console writes on Linux and macOS.
		Assert.Contains ("spendTapPoints(30)\nEtcetera.showToast(You Get 30 Gold)", Send (tapjoy, "GetGold", 30));
		Assert.Equal (gold + 30, SavedGold);
	}

	[Fact]
	public void AdSettingOffSuppressesAds () {
		PlayerPrefs.SetInt ("ad", 1);
		Send (new FULLAD_GAME (), "Start");
		Send (new TestAD (), "Start");
		Assert.DoesNotMatch ("show|display|destroy", Send (new admob_active (), "Start"));
	}

	[Fact]
	public void HidebannerDestroysBanner () => Assert.EndsWith ("Tapjoy.destroyBanner()\n", Send (new admob_active { hidebanner = true }, "Start"));

	[Fact]
	public void NoVideoGivesNoGold () {
		var freeGold = FreeGold ();
		Send (freeGold, "Start");
		// Differs from the zone given at Start, so no video is available for it.
		freeGold.zoneString = "other";
		int gold = SavedGold;
		Send (freeGold, "VideoView");
		Assert.Equal (gold, SavedGold);
	}
}
