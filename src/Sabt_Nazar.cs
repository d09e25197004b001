/*
 * Stores integers in PlayerPrefs as two encoded strings. It reads a value back only when both
 * strings decode to the same device code as the current machine. Nazar saves 110 under "hami" this
 * way, then opens an app store details page through an Android intent. The encoder, decoder and
 * device-code components sit on the object tagged "gamescripts", which Start looks up, so __code
 * and __decode need Start to have run first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Sabt_Nazar : MonoBehaviour
{
    /// <summary>
    /// Looked up once in Start; __decode and __code fetch decode_16, code_16 and get_id_sys from it
    /// with GetComponent on every call.
    /// </summary>
    GameObject code_decode;
    int __decode(string name)
    {
        string name_second = name + "__2";
        // A missing key reads as an empty string, so unwritten keys, and keys holding a single
        // character, skip the decoders and return 0.
        if (PlayerPrefs.GetString(name).Length > 1)
        {
            // __code writes the two copies with different flags, so identical strings are treated
            // as tampered data and yield 0.
            if (PlayerPrefs.GetString(name) == PlayerPrefs.GetString(name_second))
            {
                print("ban");
                return 0;
            }
            else
            {
                string teh_1 =   code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name),true);
                string teh_2 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name_second), true);
                string sys_id = code_decode.GetComponent<get_id_sys>().get();

                // Decoding with true gives the four digits split out of the value. Both copies
                // must carry the same four, and they must match the device code from get_id_sys,
                // so data copied from another device decodes to 0.
                if (teh_1 == teh_2 && teh_1 == sys_id)
                {
                    // Only after the check passes is the value decoded; int.Parse throws if the
                    // digits exceed the int range.
                    return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), false));
                }
                else
                {
                    print("ban");
                    return 0;
                }
            }
        }
        return 0;
    }
    void __code(string name,int value)
    {
        string name_second = name + "__2";
        // The same value is encoded twice, with true and with false, so the two stored strings
        // normally differ.
        string teh_1 = code_decode.GetComponent<code_16>().code(value.ToString(),true);
        string teh_2 = code_decode.GetComponent<code_16>().code(value.ToString(), false);
        PlayerPrefs.SetString(name, teh_1);
        PlayerPrefs.SetString(name_second, teh_2);

    }

	void Start()
	{
        code_decode = GameObject.FindWithTag("gamescripts");
        
    }
    public void Nazar()
    {
        // The value is stored before the intent is built, so it is saved even if the launch below
        // fails.
        __code("hami", 110);

        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        AndroidJavaClass uriClass = new AndroidJavaClass("android.net.Uri");

        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_EDIT"));
        intentObject.Call<AndroidJavaObject>("setData", uriClass.CallStatic<AndroidJavaObject>("parse", "bazaar://details?id=ir.Prirelia.SarbazaneGomnam"));
        intentObject.Call<AndroidJavaObject>("setPackage", "com.farsitel.bazaar");

        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

        currentActivity.Call("startActivity", intentObject);
    }
}
