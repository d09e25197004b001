/*
 * Sends a pending score stored in the encoded PlayerPrefs pair "SH_ROO" to a server when the scene
 * starts. It posts only when the amount is non-zero and "id222" exists. After a response without
 * error the pending amount is reset to 0. While Mosabeghe.active is set, the alternate URL is used
 * and the score and player id are sent in encoded two-copy form instead of as plain values.
 */
using UnityEngine;
using System.Collections;

public class add_score_hafte : MonoBehaviour {
	
	public string _url_add_score_hafte = "";
    public string _url_add_score_hafte_mosabeghe = "";



    GameObject code_decode;
    /// <summary>
    /// Gives the stored number only when the main copy is longer than one character, the two copies
    /// differ, both decode in the first mode to the same text, and that text matches get_id_sys.
    /// Otherwise it gives 0.
    /// </summary>
    private int __decode(string name)
    {
        string __name = name + "__2";

        if (PlayerPrefs.GetString(name).Length > 1)
        {
            if (PlayerPrefs.GetString(name) == PlayerPrefs.GetString(__name))
            {
                print("ban");
                return 0;
            }
            else
            {
                string aa = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), true);
                string bb = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(__name), true);
                string cc = code_decode.GetComponent<get_id_sys>().get();

                if (aa == bb)
                {
                    if (aa == cc)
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
                    print("ban");
                    return 0;
                }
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

        string code_1 = code_decode.GetComponent<code_16>().code(value.ToString(), true);
        string code_2 = code_decode.GetComponent<code_16>().code(value.ToString(), false);

        PlayerPrefs.SetString(name, code_1);
        PlayerPrefs.SetString(name_2, code_2);
    }

    // Use this for initialization
    void Start()
    {
        // The URL swap has to happen before the request coroutine reads _url_add_score_hafte.
        if (Mosabeghe.active)
        {
            _url_add_score_hafte = _url_add_score_hafte_mosabeghe;
        }

        // The tagged object must be found before the first __decode call below.
        code_decode = GameObject.FindWithTag("gamescripts");

        int add_score = __decode("SH_ROO");//ke bayad sabt beshe ...

        if (add_score != 0)
        {
            if (PlayerPrefs.HasKey("id222"))
            {
                sabt_score_hafte(1024,add_score);
            }
        }

    }

	public void sabt_score_hafte(int passs,int add_score){

        StartCoroutine(www_add_score_hafte(passs,add_score));
	}

   IEnumerator www_add_score_hafte(int passs,int add_score){

        // Calls with any other pass value send nothing.
        if (passs == 1024)
        {
            WWWForm form = new WWWForm();

            if (Mosabeghe.active)
            {

                form.AddField("p", "PLACEHOLDER_PASS");
                // The score is encoded in both modes, matching how __code stores a pair.
                string s = code_decode.GetComponent<code_16>().code(add_score.ToString(), true);
                string s2 = code_decode.GetComponent<code_16>().code(add_score.ToString(), false);

                form.AddField("s", s);
                form.AddField("s2", s2);

                form.AddField("u", PlayerPrefs.GetString("player_id"));
                form.AddField("u2", PlayerPrefs.GetString("player_id__2"));

            }
            else
            {
                form.AddField("p", "PLACEHOLDER_PASS");
                form.AddField("s", add_score);

                // Outside the contest the player id is decoded to an integer like other stored
                // values, so a pair that fails the checks sends 0.
                form.AddField("u", __decode("player_id"));
            }


        

			


			WWW www = new WWW(_url_add_score_hafte, form);

			yield return www;
			// Only a successful response clears SH_ROO. After a failure the amount stays stored,
			// so a later Start sends it again.
			if (string.IsNullOrEmpty(www.error))
			{

                __code("SH_ROO", 0);
   



                print (www.text);

			}
			else{

				print("moshkel "+ www.error);

			}


		}
	}

}
