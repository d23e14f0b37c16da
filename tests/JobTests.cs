/*
 * Runs the game through Player.Main with scripted clicks on standard input, captures standard
 * output and checks the last status line. Further tests cover the review link, the SDK start calls
 * and how plugin answers become interstitial events.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests {
	/// <summary>
	/// Resets the statics that an earlier run leaves behind, then feeds the clicks one per line.
	/// The ad stub also reads its y or n answer from this input, so in "OnRevive\nn" the n counts
	/// as skipped.
	/// </summary>
	static string Run (string clicks, bool adReady, params string[] args) {
		Application.quit = false;
		SDKManager.instance = null;
		Time.timeScale = 0;
		UnityEngine.Advertisements.Advertisement.ready = adReady;
		var output = new StringWriter ();
		Console.SetIn (new StringReader (clicks));
		Console.SetOut (output);
		Player.Main (args);
		return output.ToString ();
	}

	[Theory]
	[InlineData ("OnPlayClick", true, "shown: select revive;")]
	[InlineData ("OnStoreClick", true, "shown: store revive;")]
	[InlineData ("Quit\nOnPlayClick", true, "shown: menu revive;")]
	[InlineData ("OnCancel", true, "shown: menu; dead: True; timeScale: 1")]
	[InlineData ("OnCancel\nOnRevive\ny", true, "shown: menu; dead: False; timeScale: 1")]
	[InlineData ("OnRevive\nn", true, "shown: menu; dead: True; timeScale: 1")]
	[InlineData ("OnRevive", false, "shown: menu; dead: True; timeScale: 1")]
	public void ClickEndsInStatus (string clicks, bool adReady, string status) {
		// TrimEnd drops the final newline, so the last element is the status line rather than an
		// empty string.
		Assert.StartsWith (status, Run (clicks, adReady).TrimEnd ().Split ('\n')[^1]);
	}

	[Fact]
	public void ReviewOpensUrl () {
		new UIController { url = "test://review" }.SendMessage ("OnReviewClick");
		Assert.Equal ("test://review", Application.openedURL);
	}

	[Fact]
	public void StartStartsSdkAndLoadsInterstitials () {
		Assert.EndsWith ("Action.startSDK(com.unity3d.player.UnityPlayer.currentActivity, YOUR_SDK_APP_ID)\n"
			+ "plugin: com.chikad.m.IAds.setAdListener(SDK.Android.AndroidAdClient)\nplugin: com.chikad.m.IAds.loadAds(ad-1)\n", Run ("", true, "ad-1"));
	}

	[Fact]
	public void InterstitialAnswersComeBackAsEvents () {
		string events = "";
		var control = new SDK.Api.InterstitialAdControl ();
		control.AdLoaded += (s, e) => events += "loaded " + e.param;
		control.AdDismissed += (s, e) => events += " dismissed " + e.param;
		control.AdError += (s, e) => events += " error " + e.error;
		// Registering first gives the plugin stub a listener. The stub then answers loadAds("a")
		// with loaded, showAds("b") with dismissed, and the empty id with an error.
		control.setAdListener ();
		control.loadAds ("a");
		control.showAds ("b");
		control.loadAds ("");
		Assert.Equal ("loaded a dismissed b error no ad id", events);
	}
}
