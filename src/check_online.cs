/*
 * Repeatedly posts the decoded player_id to a check URL, or to the second URL when
 * Mosabeghe.active is set. A reply ending in '2' starts the next check at once. Any other reply, a
 * request error or a missing player_id waits 60 seconds first. Each check starts the next one, so
 * the loop runs for as long as the component does.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;


public class check_online : MonoBehaviour {
	public string url_check_online="http://203.0.113.10/check_online_new.php";
	public string url_check_online_mosabeghe="http://203.0.113.10/check_online_new_m.php";

	GameObject code_decode;
	/// <summary>
	/// Returns 0 when the key and its "__2" twin are equal, or when their flag-true decodings
	/// differ from each other or from get_id_sys().get(). Otherwise it parses the flag-false
	/// decoding of the key.
	/// </summary>
	int __decode (string name)
	{
		string name2 = name + "__2";

		if (PlayerPrefs.GetString (name) == PlayerPrefs.GetString (name2)) {
			print ("ban");
			return 0;
		}
		string decode_2 = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), true);
		string decode_2_2 = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString(name2), true);
		string decode_2_3 = code_decode.GetComponent<get_id_sys> ().get ();
		if (decode_2 == decode_2_2 && decode_2== decode_2_3) {
			return int.Parse (code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), false));
		} else {
			print ("ban");
			return 0;
		}
	}
	void __code (string name, int value)
	{
		string name2 = name + "__2";
		int int_2 = value;
		string s_2 =code_decode.GetComponent<code_16> ().code (int_2.ToString (), true);
		string s_44 =code_decode.GetComponent<code_16> ().code (int_2.ToString (), false);
		PlayerPrefs.SetString (name, s_2);
		PlayerPrefs.SetString (name2, s_44);

	}

	void Start () {
		// Read in Start, after every Awake in the loaded scene, so Mosabeghe has already set the
		// static flag.
		if (Mosabeghe.active) {
			url_check_online = url_check_online_mosabeghe;
		}
		// Must be found before the first check, because __decode reads its components.
		code_decode = GameObject.FindWithTag ("gamescripts");
		StartCoroutine (delay_check (0));
	}

	IEnumerator delay_check(int zaman_entezar)
	{
		yield return new WaitForSeconds(zaman_entezar);
		if (PlayerPrefs.HasKey ("player_id")) {
			WWWForm form = new WWWForm();         
			form.AddField("id", __decode("player_id"));
			WWW www = new WWW(url_check_online, form);
			yield return www;  
			// A failed request waits 60 s, as a reply other than '2' does.
			if (string.IsNullOrEmpty(www.error))
			{
				// Only the last character of the body is compared.
				if (www.text[www.text.Length-1]=='2') {
					StartCoroutine(delay_check(0));
				} else {
					StartCoroutine(delay_check(60));
				}
			} else {
				StartCoroutine(delay_check(60));
			}
		} else {
			StartCoroutine(delay_check(60));
		}

	}

}
