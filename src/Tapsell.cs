using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
#if (UNITY_ANDROID && !UNITY_EDITOR)
    using platform = UnityEngine.AndroidJavaClass;
#endif

/// <summary>
/// Class for TapsellAdRequest
/// </summary>
[Serializable]
public class TapsellError{
	public string error;// Error message
	public string zoneId;// requested zoneId
}

/// <summary>
/// Class for TapsellAdRequest
/// </summary>
[Serializable]
public class TapsellResult{
	public string adId;// Ad ID
	public string zoneId;// Ad's zone ID
}

/// <summary>
/// Class for TapsellAdShowListener
/// </summary>
[Serializable]
public class TapsellAdFinishedResult{
	public string adId;// Ad ID
	public string zoneId;// Ad's zone ID
	public bool completed;// Had the ad been completed?
	public bool rewarded; // Should the reward be added?
}

/// <summary>
/// TapsellShowOptions class
/// </summary>
public class TapsellShowOptions{
	public static int ROTATION_LOCKED_PORTRAIT = 1; // Locked in Portrait Mode
	public static int ROTATION_LOCKED_LANDSCAPE = 2; // Locked in LandScape Mode
	public static int ROTATION_UNLOCKED = 3; // Unlocked
	public static int ROTATION_LOCKED_REVERSED_PORTRAIT = 4; // Locked in Reverse Portrait Mode
	public static int ROTATION_LOCKED_REVERSED_LANDSCAPE = 5; // Locked in Reverse Landscape Mode

	public int rotationMode=ROTATION_UNLOCKED; //Orientation of the screen
	public bool backDisabled=false;	// Ability to click on back button
	public bool immersiveMode=false; // Full screen or not
	public bool showDialog=false;	// show start and end dialog
}

/// <summary>
/// The Tapsell class
/// </summary>
public class Test : MonoBehaviour 
{
    private GameObject code_decode;
    public UnityEngine.UI.Image img_net_ghat_ast;
    public UnityEngine.UI.Image img_add_coin;
#region Internal Variables
	public static bool available=false;
	public static string ad;
#endregion

#region Public Variables

    public int tapsell_add_ghanimat = 400;

#endregion 

#region ~~~Functions~~~
    private int __decode(string name)
    {
        string name_2 = name + "__2";
        if (PlayerPrefs.GetString(name).Length > 1)
        {

            if (PlayerPrefs.GetString(name) == (PlayerPrefs.GetString(name_2)))
            {
                print("ban");
                return 0;
            }

            string int_firstpart = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), true);
            string int_secondpart = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name_2), true);
            string id_sist = code_decode.GetComponent<get_id_sys>().get();
            if ((int_firstpart == int_secondpart) && (int_firstpart == id_sist))
            {
                return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), false));
            }
            else
            {
                print("ban");
                return 0;
            }


        }
        else
        {

            return 0;
        }

    }
    private void __code(string name, int value)
    {
        string name_2 = name + "__2";
        string firstpart = code_decode.GetComponent<code_16>().code(value.ToString(), true);
        string secondpart = code_decode.GetComponent<code_16>().code(value.ToString(), false);
        PlayerPrefs.SetString(name, firstpart);
        PlayerPrefs.SetString(name_2, secondpart);

    }

    void Start()
    {
        code_decode = GameObject.FindWithTag("gamescripts");

        img_add_coin.gameObject.SetActive(false);

        Tapsell.initialize ("YOUR_TAPSELL_APP_KEY");

		Debug.Log ("Version: " + Tapsell.getVersion ());

		Tapsell.setDebugMode (true);
		Tapsell.setAutoHandlePermissions (true);
		Tapsell.setMaxAllowedBandwidthUsagePercentage(50);

			Tapsell.setRewardListener (((result) =>
				{			
					Debug.Log ("onFinished, adId:" + result.adId + ", zoneId:" + result.zoneId + ", completed:" + result.completed.ToString () + ", rewarded:" + result.rewarded.ToString ());

					if (result.completed && result.rewarded) {

                    StartCoroutine(delay_add_coin());
						
					}
				}
			)
			);
       
    }

    IEnumerator delay_net_ghat_ast()
   {
        yield return new WaitForSeconds(.5f);
        img_net_ghat_ast.gameObject.SetActive(true);
   }
   IEnumerator delay_add_coin()
   {
        yield return new WaitForSeconds(.7f);
        img_add_coin.gameObject.SetActive(true);
   }
    public void Add_Daraei(){
        __code("__GH",__decode("__GH") + tapsell_add_ghanimat);
        manager.ghanimat = __decode("__GH");
    }
	void Update(){
		if (available == true) {			
			available = false;
			StartCoroutine(delay_active_yekbar());
		}
	}

	IEnumerator delay_active_yekbar(){
		yield return new WaitForSeconds(1);

		TapsellShowOptions options = new TapsellShowOptions ();
		options.backDisabled = false;
		options.immersiveMode = false;
		options.rotationMode = TapsellShowOptions.ROTATION_LOCKED_LANDSCAPE;
		options.showDialog = true;
		Tapsell.showAd (ad, options);
	}


	void requestAd(String zone, bool cached){

		Tapsell.requestAd (zone, cached, (result) => {
			Debug.Log ("Action: onAdAvailable");
			available = true;
			ad = result.adId;
			}, (zoneId) => {
				Debug.Log ("No Ad Available");
			}, (error) => {
				Debug.Log (error.error);
			}, (zoneId) => {
                StartCoroutine(delay_net_ghat_ast());
				Debug.Log ("No Network: " + zoneId);
			}, (result) => {
				Debug.Log ("Expiring");
				available=false;
				ad=null;
				requestAd(result.zoneId, true);
			}
		);
	}
	/// <summary>
	/// Use this function if you handled your rendering. (OnGUI or OnSceneGUI)
	/// </summary>
	void _OnGUI(){
		if (available)
			if (GUI.Button (new Rect (50, 50, 100, 100), "Show Ad")) {
				available=false;
				TapsellShowOptions options = new TapsellShowOptions ();
				options.backDisabled = false;
				options.immersiveMode = false;
				options.rotationMode = TapsellShowOptions.ROTATION_LOCKED_LANDSCAPE;
				options.showDialog = true;
				Tapsell.showAd (ad,options);
			}
		if (GUI.Button (new Rect (200, 50, 100, 100), "Request Ad"))
			requestAd("YOUR_TAPSELL_ZONE_ID",true);
	}
	public void Show(){
		requestAd("YOUR_TAPSELL_ZONE_ID",false);
	}

#endregion


}
