using UnityEngine;

public class AdadPlugin : MonoBehaviour
{

    public static AndroidJavaObject adadUnityObject = null;
    public static AndroidJavaObject activity;
    public static AndroidJavaClass pluginClass;
    public static bool adadInitialized = false;

    /// <summary>
    /// Initialization runs first because CreateBannerAds calls through adadUnityObject, which
    /// Initinalize assigns.
    /// </summary>
    private void Start()
    {
        Initinalize();
        CreateBannerAds(new AdListener());
    }

    /// <summary>
    /// 	Initialize Method
    /// This method initializes the plugin and setups the configuration for this plugin.
    /// </summary>
    public void Initinalize()
    {
        // The static flag makes later calls from any instance a no-op, so the Java side is
        // initialized once per process.
        if (!adadInitialized)
        {
            
            AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            activity = playerClass.GetStatic<AndroidJavaObject>("currentActivity");


            pluginClass = new AndroidJavaClass("ir.adad.client.AdadUnityPlugin");
            if (pluginClass != null)
            {
                adadUnityObject = pluginClass.CallStatic<AndroidJavaObject>("getInstance");
                adadUnityObject.Call("initializeAdad", activity);
                // The flag is set only after getInstance and initializeAdad return, so an
                // exception in either leaves it false and a later call tries again.
                adadInitialized = true;
            }
        }
    }

    /// <summary>
    /// 	Banner Ads for Android.
    /// Creates Banner Ads on the top of the screen or anywhere with a specific alignment
    /// Call CreateBannerAds function at first to create Banner Ads.
    /// </summary>
    /// <param name='listener'>
    /// A listener to get some events about the status of the Banner Ads
    /// </param>
    public void CreateBannerAds(AdListener listener)
    {
        // No banner is created while the scene named "Menu" is loaded; every other scene gets one
        // centred at the top.
        if (Application.loadedLevelName != "Menu")
        {
            adadUnityObject.Call("createBannerAds", activity, "center", "top", listener);
        }
    }

    //full ads
    public void PrepareInterstitial()
    {
        // Each call builds a new listener proxy; ShowInterstitial is expected to follow once the
        // ad has had time to load.
        adadUnityObject.Call("prepareInterstitial", new InterstitialAdListener());
    }

    public void ShowInterstitial()
    {
        adadUnityObject.Call("showInterstitial", activity);
    }

    /// <summary>
    /// 	Disable Banner Ads
    /// Disables banner ad for Android
    /// </summary>
    public void DisableBannerAds()
    {
        adadUnityObject.Call("disableBannerAds");
    }

    /// <summary>
    /// 	Enable Banner Ads
    /// Enables the banner ad for Android
    /// </summary>
    public void EnableBannerAds()
    {
        adadUnityObject.Call("enableBannerAds");
    }
}

/// <summary>
/// Java invokes these methods by name, so each one must match a method of the Java listener
/// interface exactly.
/// </summary>
public class AdListener : AndroidJavaProxy
{
	public AdListener() : base("ir.adad.client.AdListener")
	{ }

	void onAdLoaded()
	{
		Debug.Log ("Banner ad loaded");
	}
	
	void onAdFailedToLoad()
	{
		Debug.Log ("Banner ad failed to load");
	}

    void onMessageReceive(string message)
    {
        Debug.Log("Message recived: " + message);
    }

    void onRemoveAdsRequested(){
        Debug.Log("Banner Ad, remove ads requested");
    }
}

public class InterstitialAdListener : AndroidJavaProxy
{
	public InterstitialAdListener() : base("ir.adad.client.InterstitialAdListener")
	{ }

	void onAdLoaded()
	{
		Debug.Log ("Interstitial ad loaded");
	}
	
	void onAdFailedToLoad()
	{
		Debug.Log ("Interstitial ad failed to load");
	}
}
