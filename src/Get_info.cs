/*
 * Links this device to a server-side player record and restores saved game values from the server.
 * Start picks the normal or Mosabeghe URL set, finds the object tagged gamescripts and posts the
 * device id to the check URL. The reply either records the link in the id222 pref or hands control
 * to sn for registration. __get_info downloads a dash-separated record and stores each field
 * through __code, and Sabt links the locally stored player_id to this device. LateUpdate enables
 * btn_get_best only while id222 exists.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

using System.Text;

public class Get_Info : MonoBehaviour
{
/// <summary>
/// Receives the registration calls when the check reply is n, or when a linked device already has a
/// player_id.
/// </summary>
public sabte_name sn;
	/// <summary>
	/// Check, link and fetch endpoints. Start overwrites these three with the _mosabeghe ones when
	/// Mosabeghe.active is set, so the swap must happen before any request coroutine reads them.
	/// </summary>
	public string url_check_id_2 = "";
	public string url_sabt_id_2 = "";
	public string url_get_by_id_2 = "";
	public string url_check_id_2_mosabeghe = "";
	public string url_sabt_id_2_mosabeghe = "";
	public string url_get_by_id_2_mosabeghe = "";

	public Image panel_get_info;
	/// <summary>
	/// Object tagged gamescripts that carries the code_16, decode_16 and get_id_sys components. It
	/// is set in Start and needed by __code, __decode and www_get_info, so none of them may run
	/// earlier.
	/// </summary>
	GameObject code_decode;
	/// <summary>
	/// Sent as field p with every request.
	/// </summary>
	public string pass = "<PASSWORD>";
	/// <summary>
	/// Reads an integer that __code saved under name and name__2. If the stored strings are
	/// identical, or if their decodes with the true flag differ from each other or from
	/// get_id_sys().get(), it prints ban and gives 0. Otherwise it decodes name again with the
	/// false flag and parses the result.
	/// </summary>
	int __decode (string name)
	{
		string check = name + "__2";
		// A missing key reads as an empty string for both entries, so it takes this branch and
		// yields 0.
		if (PlayerPrefs.GetString (name) == PlayerPrefs.GetString (check)) {
			print ("ban");
			return 0;
		}
		string checker_name = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), true);
		string checker_name_2 = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (check), true);
		string	checker_id_sys = code_decode.GetComponent<get_id_sys> ().get ();
		if ((checker_name == checker_name_2) && (checker_name == checker_id_sys)) {

			// int.Parse throws if the decoded text is not a number.
			return int.Parse (code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), false));
		} else {
			print ("ban");
			return 0;
		}
	}

	/// <summary>
	/// Stores value in two encodings: the true form under name and the false form under name__2.
	/// __decode only accepts the pair when both were written together, so the two keys must stay in
	/// step.
	/// </summary>
	void __code (string name, int value)
	{
		string name_p2 = name + "__2";
		string dwo = code_decode.GetComponent<code_16> ().code (value.ToString (), true);
		string sw = code_decode.GetComponent<code_16> ().code (value.ToString (), false);
		PlayerPrefs.SetString (name, dwo);
		PlayerPrefs.SetString (name_p2, sw);
	}
public Button btn_get_best;
	// Use this for initialization
	void Start ()
	{
		// Runs before the request below so that the check already uses the contest URLs.
		if (Mosabeghe.active) {
			url_check_id_2=url_check_id_2_mosabeghe;
			url_get_by_id_2=url_get_by_id_2_mosabeghe;
			url_sabt_id_2=url_sabt_id_2_mosabeghe;
		}
		code_decode = GameObject.FindWithTag ("gamescripts");


		// The check starts once per scene load with no retry. A network error only prints.
		StartCoroutine (www_url_ckeck_id_2 ());


	}
/// <summary>
/// Polled every frame. The button becomes usable once id222 has been written, either by the check
/// reply h or by Sabt.
/// </summary>
void LateUpdate(){
	if(PlayerPrefs.HasKey("id222")){
		btn_get_best.enabled=true;
	}else{
		btn_get_best.enabled=false;
	}
}

	/// <summary>
	/// Posts the device id. Reply h means the id is known and n means it is not. Any other reply
	/// changes nothing.
	/// </summary>
	IEnumerator www_url_ckeck_id_2 ()
	{
		print ("raft baraye check.. ");
		WWWForm wf = new WWWForm ();
		wf.AddField ("id2", SystemInfo.deviceUniqueIdentifier);
		wf.AddField ("p", pass);
		WWW www = new WWW (url_check_id_2, wf);
		yield return www;
		if (string.IsNullOrEmpty (www.error)) {
			print (www.text);
			if (www.text == "h") {
				
				// Writing id222 here is what LateUpdate uses to enable btn_get_best.
				PlayerPrefs.SetString ("id222", SystemInfo.deviceUniqueIdentifier);
				// Without a local player_id, the info panel opens so the player can fetch data.
				// With one, sn takes over.
				if (!PlayerPrefs.HasKey ("player_id")) {
					panel_get_info.gameObject.SetActive (true);
				} else {
					sn.sabt_avalie2 ();
				}
			} else if (www.text == "n") {
				sn.sabt_avalie ();
				sn.panel_sabt_nam.gameObject.SetActive (true);
			}
		} else {
			print ("moshkel  " + www.error);
		}
	}

	public void __get_info ()
	{
		StartCoroutine (www_get_info ());
	}

	/// <summary>
	/// Downloads this device's stored record, and reply E means there is none. Otherwise fields are
	/// split by dashes and mapped by position. Field 1 goes to player_id, 2 to __SH, 3 to __GH, and
	/// so on up to field 21 for __b_komak_avalie. Field 22 is saved raw as player_name, and outside
	/// contest mode field 23 goes to set_new_obj.
	/// </summary>
	IEnumerator www_get_info ()
	{
		
		WWWForm wf = new WWWForm ();
		wf.AddField ("id2", SystemInfo.deviceUniqueIdentifier);
		wf.AddField ("p", pass);
		// The code_sys field is code_16's output for a fixed input with the false flag.
		string code_sys = code_decode.GetComponent<code_16> ().code ("111111111", false);
		wf.AddField("code_sys",code_sys);
		print ("raft baraye daryaft ...");
		WWW www = new WWW (url_get_by_id_2, wf);
		yield return www;
		if (string.IsNullOrEmpty (www.error)) {
			print ("javab: " + www.text);
			if (www.text != "E") {


				// counter counts completed fields, and k_p marks that a field has just ended and
				// must be stored.
				int counter = 0;
				// Because k_p starts true, the first character triggers the counter 0 branch. That
				// branch only prints and does not clear javab, so field 1 is still collected
				// whole.
				bool k_p = true;

				string javab = "";
				
				// Trace for the reply 5-7. At i=0, 5 is appended and printed under counter 0. At
				// i=1 there is a dash, so counter 1 stores 5 as player_id and clears javab. At i=2
				// the last character 7 is appended, and counter 2 stores it as __SH.
				for (int i = 0; i < www.text.Length; i++) {
					
					// The last character also closes a field, so the final value is stored without
					// a trailing dash.
					if ((www.text [i] == '-') || (www.text.Length == i + 1)) {
						if (www.text [i] != '-') javab = javab + www.text [i];
						counter++;
						k_p = true;
						
					} else {
						javab = javab + www.text [i];
						
					}
			
					if (k_p) {
						// In contest mode each numeric field is first passed through decode_16
						// with the false flag. Otherwise it is parsed as sent. A field that
						// int.Parse rejects throws and ends the coroutine, and the fields stored
						// before it stay stored.
						if (Mosabeghe.active) {
							k_p = false;
							if (counter == 0) {
								
								print (javab);
							} else if (counter == 1) {
								
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("player_id", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 2) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("__SH", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 3) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("__GH", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 4) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("moj", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 5) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("moj2", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 6) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("__map2", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 7) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("hami", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 8) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("f_kharid", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 9) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("t_d", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 10) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("t_t_d", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 11) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("t_h_d", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 12) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("m_p_s_h", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 13) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("a_l_gh", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 14) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("__DO", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 15) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("__b_kolt", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 16) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("__b_ak47", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 17) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("__b_rpg", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 18) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("__b_rpk", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 19) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("__b_svd", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 20) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("__b_jelighe", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 21) {
								string ja_de_code = code_decode.GetComponent<decode_16> ().decode (javab, false);
								
								
								__code ("__b_komak_avalie", int.Parse (ja_de_code));
								print (ja_de_code);
								javab = "";
							} else if (counter == 22) {

								// The name is stored as plain text, not through __code.
								PlayerPrefs.SetString ("player_name", javab);

								
								print (javab);
								javab = "";
							}
						} else {
							// Clearing k_p means each field end is handled exactly once.
							k_p = false;
							if (counter == 0) {
								
								print (javab);
							} else if (counter == 1) {
								
								
								__code ("player_id", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 2) {
								
								
								__code ("__SH", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 3) {
								
								
								__code ("__GH", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 4) {
								
								
								__code ("moj", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 5) {
								
								
								__code ("moj2", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 6) {
								
								
								
								__code ("__map2", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 7) {
								
								
								
								__code ("hami", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 8) {
								
								
								
								__code ("f_kharid", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 9) {
								
								
								
								__code ("t_d", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 10) {
								
								
								
								__code ("t_t_d", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 11) {
								
								
								
								__code ("t_h_d", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 12) {
								
								
								
								__code ("m_p_s_h", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 13) {
								
								
								
								__code ("a_l_gh", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 14) {
								
								
								
								__code ("__DO", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 15) {
								
								
								
								__code ("__b_kolt", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 16) {
								
								
								__code ("__b_ak47", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 17) {
								
								
								__code ("__b_rpg", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 18) {
								
								
								__code ("__b_rpk", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 19) {
								
								
								__code ("__b_svd", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 20) {
								
								
								__code ("__b_jelighe", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 21) {
								
								
								__code ("__b_komak_avalie", int.Parse (javab));
								print (javab);
								javab = "";
							} else if (counter == 22) {
								

								PlayerPrefs.SetString ("player_name", javab);

								
								print (javab);
								javab = "";
							} else if (counter == 23) {
								
								// Field 23 carries a second list separated by underscores, and
								// only this mode reads it.
								set_new_obj (javab);

							}
						}
					}
				}
			}
		} else {
			print ("moshkel");
			
		}
	}

	/// <summary>
	/// Stores up to eight numbers from text such as 3_0_5_. Each underscore ends a number, which
	/// goes to the key for its position: 0 is __b_narenjak, and so on up to 7 for moj4. Digits
	/// after the final underscore are not stored, and positions past 7 are read but dropped.
	/// </summary>
	void set_new_obj (string temp_string_new_obj)
	{
		int counter = 0;
		string adad = "";
		for (int i = 0; i < temp_string_new_obj.Length; i++) {
			if (temp_string_new_obj [i] != '_') {
				adad = adad + temp_string_new_obj [i];
			} else {
				if (counter == 0) {
					__code ("__b_narenjak", int.Parse (adad));
				} else if (counter == 1) {
					__code ("__b_hamle_havaei", int.Parse (adad));
				} else if (counter == 2) {
					__code ("__b_j3", int.Parse (adad));
				} else if (counter == 3) {
					__code ("__b_kheybar", int.Parse (adad));
				} else if (counter == 4) {
					__code ("__b_narenjakandaz", int.Parse (adad));
				} else if (counter == 5) {
					__code ("__b_mp5", int.Parse (adad));
				} else if (counter == 6) {
					__code ("moj3", int.Parse (adad));
				} else if (counter == 7) {
					__code ("moj4", int.Parse (adad));
				}

				counter++;
				adad = "";
			}

		}

	}


	public void Sabt ()
	{
StartCoroutine(www_sabt());
	}

	/// <summary>
	/// Sends the locally decoded player_id with this device id. If __decode rejects the stored
	/// pair, it sends 0. Only the reply ok records id222.
	/// </summary>
	IEnumerator www_sabt ()
	{
		// sabt id joft

		WWWForm wf = new WWWForm ();
		print (__decode ("player_id"));
		print (SystemInfo.deviceUniqueIdentifier);
		
		wf.AddField ("id2", SystemInfo.deviceUniqueIdentifier);
		wf.AddField ("id1", __decode ("player_id"));
		wf.AddField ("p", pass);
		WWW www = new WWW (url_sabt_id_2, wf);
		yield return www;
		if (string.IsNullOrEmpty (www.error)) {
			print (www.text);
			
			if (www.text == "ok") {
				
				PlayerPrefs.SetString ("id222", SystemInfo.deviceUniqueIdentifier);
			}
		} else {
			print ("moshkel");
		}
	}


}
