using UnityEngine;

public class SDKManager : MonoBehaviour {

	/// <summary>
	/// First object to wake owns instance; DontDestroyOnLoad keeps it through scene changes.
	/// </summary>
	public static SDKManager instance;
	public string[] InterIds;
	SDK.Api.SDKControl sdkControl;
	SDK.Api.InterstitialAdControl interAdControl;
	// Use this for initialization
	void Awake () {
		if (instance != null) return;
		instance = this;
		DontDestroyOnLoad (gameObject);
	}
	void Start () {
		if (instance != this) return;
		sdkControl = new SDK.Api.SDKControl ();
		sdkControl.startSDK("YOUR_SDK_APP_ID");
		interAdControl = new SDK.Api.InterstitialAdControl ();
		interAdControl.setAdListener ();
		foreach (string id in InterIds)
			interAdControl.loadAds (id);


	}
}
