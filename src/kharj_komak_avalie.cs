/*
 * Same flow as the jelighe handler, but for the "__b_komak_avalie" count. After a 0.5 s delay, and
 * only with health above 0, a positive count opens the have panel and anything else opens the
 * have-not panel. Time then nearly stops until ensraf or kharid runs. kharid refills
 * joon_bazikon.joon to 10 and spends one item. Counts are kept as a key and a "__2" twin, encoded
 * separately.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System.Text;

public class kharj_komak_avalie : MonoBehaviour
{
    public Image dashtan_jabe_komak_avalie;
    public Image nadashtan_jabe_komak_avalie;
    bool active;
    bool dokme_zade;

	GameObject code_decode;
	/// <summary>
	/// A missing or one-character key gives 0 without a check. Identical strings, or decodings that
	/// don't match each other and get_id_sys, also give 0. Otherwise the result is the parsed
	/// flag-false decoding.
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
	/// Writes both strings of the pair, so a later __decode can compare them.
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
    void Start()
    {
		// Needed by __decode and __code. The panels are hidden until a request arrives.
		code_decode = GameObject.FindWithTag ("gamescripts");
        active = true;
        dashtan_jabe_komak_avalie.gameObject.SetActive(false);
        nadashtan_jabe_komak_avalie.gameObject.SetActive(false);
    }
    public void __kharj_komak_avalie()
    {
        StartCoroutine(delay_kharj_komak_avalie());
    }
    IEnumerator delay_kharj_komak_avalie()
    {
        // Guard against overlapping requests; cleared by ensraf or kharid, or when no health is left.
        if (active)
        {
            active = false;
            // Reset so only presses made during this request can keep time from freezing.
            dokme_zade = false;
            yield return new WaitForSeconds(0.5f);
            if (joon_bazikon.joon>0)
            {
                if (__decode("__b_komak_avalie") > 0)
                {
                    dashtan_jabe_komak_avalie.gameObject.SetActive(true);
                }
                else
                {
                    nadashtan_jabe_komak_avalie.gameObject.SetActive(true);
                }
                yield return new WaitForSeconds(0.2f);
                // Near-zero timeScale pauses play unless a button was already pressed; delay_enseraf
                // and delay_kharid set it back to 1 first so their WaitForSeconds can elapse.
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
        dashtan_jabe_komak_avalie.gameObject.SetActive(false);
        nadashtan_jabe_komak_avalie.gameObject.SetActive(false);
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
        // Refills the shared static health itself, where the jelighe handler sets joon_jelighe
        // instead.
        joon_bazikon.joon = 10;
		// Spends one item by decode, minus one, re-encode. For example, a count of 1 becomes 0.
		__code ("__b_komak_avalie", __decode ("__b_komak_avalie") - 1);

		dashtan_jabe_komak_avalie.gameObject.SetActive(false);
		nadashtan_jabe_komak_avalie.gameObject.SetActive(false);
		active = true;
    }
}
