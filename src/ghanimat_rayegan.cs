/*
 * Grants a reward once per date reported by a server. get_ghanimat posts to url_get_date. When the
 * reply differs from the value stored under "tgh", it stores the new value and adds to the encoded
 * "__GH" total an amount that depends on the encoded "moj" value. It then copies the new total
 * into manager.ghanimat and shows a panel with the matching text. The same date shows the
 * already-taken panel instead, and a request error shows the no-internet image.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PersianSupportForSilverlight;
using UnityEngine.SceneManagement;

public class ghanimat_rayegan : MonoBehaviour {
	PersianMaker PM;
	/// <summary>
	/// Tiers by "moj": below 50, from 50 to 99, and 100 or more. For example, a "moj" of 75 adds
	/// 2000 with these defaults.
	/// </summary>
	public int add_ghanimat_0_ta_50 = 1000,  add_ghanimat_50_ta_100 = 2000, add_ghanimat_100_be_bala = 3000;
	public Image ghanimat_emrooz_kasb_kardi; 
	public Image ghanimat_kasb_shod;
	public Image internet_ghat_ast;
	
	public Text txt_line_1, txt_line_2;
	public string line_1_1, line_1_2, line_1_3;
	public string line_2;
	
	public string url_get_date = "http://203.0.113.10/get_time.php";
	GameObject code_decode;
	
	
	int __decode(string name)
	{
		string namee = name + "__2";
		// A stored string of at most one character gives 0 without decoding, so a key never
		// written counts as 0.
		if(PlayerPrefs.GetString(name).Length > 1)
		{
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
		else
		{
			return 0;
		}
	}
	
	/// <summary>
	/// Writes the pair read by __decode: the value encoded once with true and once with false.
	/// </summary>
	private void __code(string name,int value)
	{
		string namee = name + "__2";
		
		
		string coding = code_decode.GetComponent<code_16>().code(value.ToString(), true);
		string coding2 = code_decode.GetComponent<code_16>().code(value.ToString(), false);
		
		PlayerPrefs.SetString(name, coding);
		PlayerPrefs.SetString(namee, coding2);
	}
	void Start ()
	{
		PM = new PersianMaker();
		code_decode = GameObject.FindWithTag("gamescripts");
	}
	
	public void get_ghanimat()
	{
		StartCoroutine(get_coin());	
	}
	IEnumerator get_coin()
	{
		WWWForm form = new WWWForm();
		form.AddField("u", 101);
		WWW www = new WWW(url_get_date, form);
		
		yield return www;
		if(string.IsNullOrEmpty (www.error))
		{
			// The day key holds the whole date of the server reply, so the same day of another
			// month is a new day.
			string date_date = "kj3hfk" + www.text;
			
			// The date is stored before the reward is added, so a second call with the same reply
			// takes the else branch.
			if(PlayerPrefs.GetString("tgh") != date_date)
			{
				PlayerPrefs.SetString("tgh", date_date);
				
				// "moj" is decoded again for each test. The three ranges cover every int, so
				// exactly one branch adds; a negative value falls in the first.
				if(__decode("moj") < 50) {	
					__code("__GH",__decode("__GH") + add_ghanimat_0_ta_50);
					// Reads the total back from storage, so manager gets the value as decoded, not
					// the sum computed above.
					manager.ghanimat = __decode("__GH");
					
					
					txt_line_1.text = PM.ToPersian(line_1_1);
					txt_line_1.text = txt_line_1.text.Replace("\n","");			
				}
				else if(__decode("moj") >= 50 && __decode("moj") < 100) 
				{
					__code("__GH",__decode("__GH") + add_ghanimat_50_ta_100);
					manager.ghanimat = __decode("__GH");
					
					
					txt_line_1.text = PM.ToPersian(line_1_2);
					txt_line_1.text = txt_line_1.text.Replace("\n","");
				}
				else if(__decode("moj") >= 100)
				{
					__code("__GH",__decode("__GH") + add_ghanimat_100_be_bala);
					manager.ghanimat = __decode("__GH");
					
					
					txt_line_1.text = PM.ToPersian(line_1_3);
					txt_line_1.text = txt_line_1.text.Replace("\n","");
				}
				txt_line_2.text = PM.ToPersian(line_2);
				txt_line_2.text = txt_line_2.text.Replace("\n","");
				ghanimat_kasb_shod.gameObject.SetActive(true);
			}
			else{
			// The reply matched the stored date, so nothing is added.
			ghanimat_emrooz_kasb_kardi.gameObject.SetActive(true);
			}
		}else{
		print("moshkel");
		internet_ghat_ast.gameObject.SetActive(true);
		}
		
		
	}
	
}
