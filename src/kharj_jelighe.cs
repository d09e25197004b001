/*
 * Handles a request to spend a stored "__b_jelighe" item. After 0.5 s, and only while
 * joon_bazikon.joon is above 0, it shows one of two panels, chosen by whether the decoded count is
 * positive, and then nearly freezes time. ensraf restores time and hides both panels. kharid
 * restores time, sets joon_bazikon.joon_jelighe to 10, stores the count minus one and hides the
 * panels. Each count lives in two encoded PlayerPrefs strings, the key and its "__2" twin.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System.Text;

public class kharj_jelighe : MonoBehaviour
{
    public Image dashtan_jelighe;
    public Image nadashtan_jelighe;
    bool active;
    bool dokme_zade;

	GameObject code_decode;
	/// <summary>
	/// Returns 0 when the key holds at most one character, when both strings match, or when their
	/// flag-true decodings differ from each other or from get_id_sys().get(). Otherwise it parses
	/// the flag-false decoding of the key as an int.
	/// </summary>
	int __decode (string name)
	{
		string name2 = name + "__2";
	 	if (PlayerPrefs.GetString (name).Length > 1) {
			if (PlayerPrefs.GetString (name) != PlayerPrefs.GetString (name2)) { 
				string decode_2 = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), true);
				string decode_2_2 = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString(name2), true);
				string decode_2_3 = code_decode.GetComponent<get_id_sys> ().get ();
				if (decode_2 == decode_2_2 && decode_2== decode_2_3) {
					return int.Parse (code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), false));
				} else {
					print ("ban");
					return 0;
				}
			} else {
				print ("ban");
				return 0;
			}
		} else {
			return 0;
		}

	}
	/// <summary>
	/// Encodes the value with flag true into the key and with flag false into the twin, which is
	/// the pair that __decode compares.
	/// </summary>
	void __code (string name, int value)
	{
		string name2 = name + "__2";
		int int_2 = value;
		string s_2 =code_decode.GetComponent<code_16> ().code (int_2.ToString (), true);
		string s_44 =code_decode.GetComponent<code_16> ().code (int_2.ToString (), false);
		PlayerPrefs.SetString (name, s_2);
		PlayerPrefs.SetString (name2, s_44);

	}

    void Start ()
    {
		// Must be set before any __decode or __code call. Both panels start hidden.
		code_decode = GameObject.FindWithTag ("gamescripts");
        active = true;
        dashtan_jelighe.gameObject.SetActive(false);
        nadashtan_jelighe.gameObject.SetActive(false);
    }
    public void __kharj_jelighe()
    {
        StartCoroutine(delay_kharj_jelighe());
    }
    IEnumerator delay_kharj_jelighe()
    {
        // active blocks a second request until ensraf or kharid resets it, so repeated taps open
        // one panel; with no health left no panel opens and the next request may try again.
        if (active)
        {
            active = false;
            // Cleared before the wait, so a button pressed during this request is seen before the
            // freeze.
            dokme_zade = false;
            yield return new WaitForSeconds(0.5f);
            if (joon_bazikon.joon>0)
            {
                if (__decode("__b_jelighe") > 0)
                {
                    dashtan_jelighe.gameObject.SetActive(true);
                }
                else
                {
                    nadashtan_jelighe.gameObject.SetActive(true);
                }
                yield return new WaitForSeconds(0.2f);
                // Nearly freezes the game behind the panel, unless a button was already pressed.
                // Time.timeScale 1 is restored by either button before its own wait, or that
                // scaled wait would take almost forever.
                if (!dokme_zade) Time.timeScale = 0.00001f;

            }
            else active = true;
        }
    }
    public void ensraf()
    {
        dokme_zade = true;
        StartCoroutine(delay_enseraf());
    }
    IEnumerator delay_enseraf()
    {
        Time.timeScale = 1;
        yield return new WaitForSeconds(.1f);
        dashtan_jelighe.gameObject.SetActive(false);
        nadashtan_jelighe.gameObject.SetActive(false);
        active = true;
    }
    public void kharid()
    {
        dokme_zade = true;
		StartCoroutine(delay_kharid());
    }
    IEnumerator delay_kharid()
    {
        Time.timeScale = 1;
        yield return new WaitForSeconds(.5f);
        joon_bazikon.joon_jelighe = 10;
		// Decodes the current count, subtracts one and re-encodes both strings. For example, a
		// count of 3 is stored as 2.
		__code ("__b_jelighe", __decode ("__b_jelighe") - 1);

		dashtan_jelighe.gameObject.SetActive(false);
		nadashtan_jelighe.gameObject.SetActive(false);
		active = true;
    }
}
