/*
 * Converts plain integer PlayerPrefs entries into the encoded string-pair format that Sabt_Nazar
 * reads. On Start, each listed key holding a positive int is rewritten under the same name as a
 * string encoded with true. A second string, encoded with false, goes under name + "__2". Keys
 * whose int is zero, negative or absent are left untouched. The code_16 encoder must sit on the
 * same GameObject, because set fetches it with GetComponent.
 */
using UnityEngine;
using UnityEngine.UI;


public class code_avalie_data : MonoBehaviour
{

	void Start()
	{
        _start();
    }
    void _start()
    {
        // Each check reads the key as an int; only values above zero are converted, so 0 and
        // negatives keep their int form.
        if (PlayerPrefs.GetInt("player_id") > 0)
        {
            set("player_id");
        }
        if (PlayerPrefs.GetInt("moj") > 0)
        {
            set("moj");
        }
        if (PlayerPrefs.GetInt("__map2") > 0)
        {
            set("__map2");
        }
        if (PlayerPrefs.GetInt("hami") > 0)
        {
            set("hami");
        }
        if (PlayerPrefs.GetInt("f_kharid") > 0)
        {
            set("f_kharid");
        }
        if (PlayerPrefs.GetInt("moj2") > 0)
        {
            set("moj2");
        }
        if (PlayerPrefs.GetInt("t_d") > 0)
        {
            set("t_d");
        }
        if (PlayerPrefs.GetInt("t_t_d") > 0)
        {
            set("t_t_d");
        }
        if (PlayerPrefs.GetInt("t_h_d") > 0)
        {
            set("t_h_d");
        }
        if (PlayerPrefs.GetInt("m_p_s_h") > 0)
        {
            set("m_p_s_h");
        }
        if (PlayerPrefs.GetInt("a_l_gh") > 0)
        {
            set("a_l_gh");
        }
        if (PlayerPrefs.GetInt("__SH") > 0)
        {
            set("__SH");
        }
        if (PlayerPrefs.GetInt("__GH") > 0)
        {
            set("__GH");
        }
        if (PlayerPrefs.GetInt("__DO") > 0)
        {
            set("__DO");
        }
        if (PlayerPrefs.GetInt("__b_kolt") > 0)
        {
            set("__b_kolt");
        }
        if (PlayerPrefs.GetInt("__b_ak47") > 0)
        {
            set("__b_ak47");
        }
        if (PlayerPrefs.GetInt("__b_rpg") > 0)
        {
            set("__b_rpg");
        }
        if (PlayerPrefs.GetInt("__b_rpk") > 0)
        {
            set("__b_rpk");
        }
        if (PlayerPrefs.GetInt("__b_svd") > 0)
        {
            set("__b_svd");
        }
        if (PlayerPrefs.GetInt("__b_jelighe") > 0)
        {
            set("__b_jelighe");
        }
        if (PlayerPrefs.GetInt("__b_komak_avalie") > 0)
        {
            set("__b_komak_avalie");
        }

    }
    void set(string name)
    {
        // The int is read first because the same key name then receives the encoded string.
        int value = PlayerPrefs.GetInt(name);
        PlayerPrefs.SetString(name, GetComponent<code_16>().code(value.ToString(), true));
        // The second copy goes under name + "__2", forming the pair that Sabt_Nazar.__decode
        // compares.
        name += "__2";
        PlayerPrefs.SetString(name, GetComponent<code_16>().code(value.ToString(), false));
    }
}
