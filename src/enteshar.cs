/*
 * Offers a panel asking the player to share the game, checked once each time the static flag is
 * set, and shown only when the stored "moj" number is at least 30 and no "enteshar" key exists.
 * Stored numbers are kept as two encoded PlayerPrefs strings, one under a name and one under the
 * name plus "__2". Reading compares both against the id from get_id_sys and yields 0 on any
 * mismatch. Sharing builds an Android send intent with a fixed text and starts it from the current
 * Unity activity.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class enteshar : MonoBehaviour {
	public Image panel_enteshar;
	/// <summary>
	/// Static, so it keeps its value across scene loads; Start clears it, so the check runs once
	/// per time it is set true.
	/// </summary>
	public static bool active;
	GameObject code_decode;
	/// <summary>
	/// Identical stored strings give 0 at once. Otherwise both strings, decoded with true, must
	/// equal each other and the get_id_sys id; only then is the first string, decoded with false,
	/// parsed as the number.
	/// </summary>
	int __decode(string name)
	{
		string namee = name + "__2";
		if(PlayerPrefs.GetString(name) == PlayerPrefs.GetString(namee))
		{
			print("ban");
			return 0;
		}
		
		string coding = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), true);
		string coding2 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(namee), true);
		string code_id = code_decode.GetComponent<get_id_sys>().get();
		
		if(coding == coding2 && coding == code_id)
		{
			return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name),false));
		}
		else
		{
			print("ban");
			return 0;
		}
	}
	
	/// <summary>
	/// Writes the pair that __decode reads: the same value encoded once with true and once with
	/// false.
	/// </summary>
	private void __code(string name,int value)
	{
		string namee = name + "__2";
		
		
		string coding = code_decode.GetComponent<code_16>().code(value.ToString(), true);
		string coding2 = code_decode.GetComponent<code_16>().code(value.ToString(), false);
		
		PlayerPrefs.SetString(name, coding);
		PlayerPrefs.SetString(namee, coding2);
	}

	void Start () {
		code_decode = GameObject.FindWithTag("gamescripts");
		if(active)
		{
			active = false;
			if(__decode("moj") >= 30 && !PlayerPrefs.HasKey("enteshar"))
			{
				panel_enteshar.gameObject.SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Once the "enteshar" key exists, the HasKey test in Start fails, so the panel is not offered
	/// again; the stored value itself is never read.
	/// </summary>
	public void kolan_nemikham()
	{
		PlayerPrefs.SetInt("enteshar",1);
	}
	public void enteshar_dar_fazaye_majazi()
	{
			DoShare(" سلام چطوری ؟ \n  . ببین سربازان گمنام یه بازی باحاله در مورد مدافعان حرم تو بازی باید با داعشیا بجنگی . من تا مراحل بالاش رفتم . به نظرم تو هم بیا ، خیلی حال میده   \n   https://cafebazaar.ir/app/ir.Prirelia.SarbazaneGomnam/?l=fa  ");
	}
	
	
	
    /// <summary>
    /// Works only on Android, where these Java classes exist; the text goes in EXTRA_TEXT beside a
    /// fixed subject.
    /// </summary>
    public void DoShare(string text)
    {
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");

        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), "SUBJECT");
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), text);
        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        currentActivity.Call("startActivity", intentObject);
    }
}
