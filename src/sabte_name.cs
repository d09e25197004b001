/*
 * Registers the player with a remote server and shows the result in the UI. Stored game values are
 * read from PlayerPrefs as pairs of encoded strings: one under a key and one under the same key
 * plus "__2". __decode checks each pair before trusting it, and __code writes a new pair. The
 * three coroutines each build a WWWForm from those values, the player name and fixed fields, then
 * post it to _url_sabt_name. A player with no saved "player_id" gets an id from the server reply,
 * which is stored through __code. Start must run first, because it sets code_decode and PM, and
 * every decode, encode and Persian-text call depends on them.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using PersianSupportForSilverlight;

public class sabte_name : MonoBehaviour
{
    public Image panel_sabt_nam;
    public GameObject panel_lotfan;
    public GameObject panel_moshkel;
    public GameObject panel_sabt_shod;
    public Text txt_input_name;
    public Text txt_name;
    /// <summary>
    /// Start overwrites this with _url_sabt_name_mosabeghe when Mosabeghe.active is set. Every
    /// coroutine posts to this field.
    /// </summary>
    public string _url_sabt_name = "";
    public string _url_sabt_name_mosabeghe = "";
    public Text txt_rotbe;
    public Text txt_level;
    /// <summary>
    /// Its get_score_all is called by sabt, and by www_sabt_name after a successful post.
    /// </summary>
    public get_best_score g_b_s;
    /// <summary>
    /// Created in Start and in ___set_txt. On_End_Edite and the coroutines use it to format
    /// non-Latin text, so calling them before Start throws NullReferenceException.
    /// </summary>
    PersianMaker PM;
    /// <summary>
    /// The object tagged "gamescripts", found in Start. Its decode_16, code_16 and get_id_sys
    /// components do all encoding and decoding here.
    /// </summary>
    GameObject code_decode;
    /// <summary>
    /// Returns the int stored under a key, or 0 if the pair fails its checks. A missing key reads
    /// as "" from PlayerPrefs, so it has length 0 and returns 0 without any decoding. A
    /// one-character value also returns 0.
    /// </summary>
    int __decode(string name)
    {
        string nameh = name + "__2";
        if (PlayerPrefs.GetString(name).Length > 1)
        {

            // Two identical stored strings count as invalid: it logs "ban" and returns 0.
            if (PlayerPrefs.GetString(name) == PlayerPrefs.GetString(nameh))
            {
                print("ban");
                return 0;
            }
            else
            {
                // Both strings are decoded with the flag true. The two results must match each
                // other and the string from get_id_sys. Only then is the number itself taken from
                // the first string, decoded with false.
                string part1 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), true);
                string part2 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(nameh), true);
                string part3 = code_decode.GetComponent<get_id_sys>().get();

                if (part1 == part2 && part1 == part3)
                {
                    // int.Parse throws FormatException if the decoded text is not an integer, so
                    // the caller does not get 0 in that case.
                    return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), false));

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
    /// <summary>
    /// Writes a value as the pair that __decode expects: code(value, true) under the key and
    /// code(value, false) under key + "__2". For example, __code("player_id", 1234) writes both
    /// "player_id" and "player_id__2".
    /// </summary>
    void __code(string name, int value)
    {
        string name2 = name + "__2";
        string part1 = code_decode.GetComponent<code_16>().code(value.ToString(), true);
        string part2 = code_decode.GetComponent<code_16>().code(value.ToString(), false);
        PlayerPrefs.SetString(name, part1);
        PlayerPrefs.SetString(name2, part2);
    }

    /// <summary>
    /// Repeats the display setup from Start without touching panels or the URL. It needs
    /// code_decode to be set already, because it calls __decode.
    /// </summary>
    public void ___set_txt()
    {
        txt_level.text = __decode("__SH").ToString();

        PM = new PersianMaker();

        // Names whose first character is an ASCII letter, in either case, are shown as typed. Any
        // other name, including an empty one, goes through PM.ToPersian first. Newlines are
        // stripped from the shown text in both cases, but the input field gets the raw saved name.
        if (PlayerPrefs.HasKey("player_name"))
        {
            if (PlayerPrefs.GetString("player_name").Length > 0 && (char.ToLower(PlayerPrefs.GetString("player_name")[0]) >= 'a') && (char.ToLower(PlayerPrefs.GetString("player_name")[0]) <= 'z'))
            {
                txt_name.text = PlayerPrefs.GetString("player_name");
                txt_name.text = txt_name.text.Replace("\n", "");
                txt_input_name.text = PlayerPrefs.GetString("player_name");
            }
            else
            {
                txt_name.text = PM.ToPersian(PlayerPrefs.GetString("player_name"));
                txt_name.text = txt_name.text.Replace("\n", "");
                txt_input_name.text = PlayerPrefs.GetString("player_name");
            }


        }
        else
        {
            // With no saved name, a fixed Persian default is shown. Nothing is written to
            // PlayerPrefs.
            txt_name.text = PM.ToPersian("سرباز گمنام");
            txt_name.text = txt_name.text.Replace("\n", "");
        }
    }
    // Use this for initialization
    void Start()
    {

        // Switches the target URL before any coroutine can run, so every post from this component
        // goes to the alternate endpoint while Mosabeghe.active is set.
        if (Mosabeghe.active)
        {
            _url_sabt_name = _url_sabt_name_mosabeghe;
        }

        // This must come before the __decode call below, because __decode dereferences
        // code_decode.
        code_decode = GameObject.FindWithTag("gamescripts");

        panel_lotfan.gameObject.SetActive(false);
        panel_moshkel.gameObject.SetActive(false);
        panel_sabt_shod.gameObject.SetActive(false);
        panel_lotfan.gameObject.SetActive(false);
        // The label shows the checked value of "__SH". It shows 0 if that pair is missing or fails
        // the checks in __decode.
        txt_level.text = __decode("__SH").ToString();
        PM = new PersianMaker();
        if (PlayerPrefs.HasKey("player_name"))
        {
            if (PlayerPrefs.GetString("player_name").Length > 0 && (char.ToLower(PlayerPrefs.GetString("player_name")[0]) >= 'a') && (char.ToLower(PlayerPrefs.GetString("player_name")[0]) <= 'z'))
            {
                txt_name.text = PlayerPrefs.GetString("player_name");
                txt_name.text = txt_name.text.Replace("\n", "");
                txt_input_name.text = PlayerPrefs.GetString("player_name");
            }
            else
            {
                txt_name.text = PM.ToPersian(PlayerPrefs.GetString("player_name"));
                txt_name.text = txt_name.text.Replace("\n", "");
                txt_input_name.text = PlayerPrefs.GetString("player_name");
            }


        }
        else
        {
            txt_name.text = PM.ToPersian("سرباز گمنام");
            txt_name.text = txt_name.text.Replace("\n", "");

        }
    }
    /// <summary>
    /// Only shows the panel. Nothing in the shown code hides it again.
    /// </summary>
    public void active_sabr_konid()
    {
        panel_lotfan.gameObject.SetActive(true);

    }
    public void active_moshkel()
    {
        panel_moshkel.gameObject.SetActive(true);

    }
    public void active_sabt_shod()
    {
        panel_sabt_shod.gameObject.SetActive(true);

    }
    /// <summary>
    /// Shows the waiting panel and asks g_b_s to fetch scores. It does not post any form itself.
    /// </summary>
    public void sabt()
    {
        active_sabr_konid();
        g_b_s.get_score_all();
    }
    public void sabt_avalie()
    {
        StartCoroutine(www_sabt_name2());
    }
    public void sabt_avalie2()
    {

        StartCoroutine(www_sabt_name3());
    }
    /// <summary>
    /// Saves whatever is in the input field under "player_name" right away, even if it is empty. It
    /// then applies the same first-letter rule as Start to choose between raw text and
    /// PM.ToPersian.
    /// </summary>
    public void On_End_Edite()
    {
        PlayerPrefs.SetString("player_name", txt_input_name.text);
        if (PlayerPrefs.GetString("player_name").Length > 0 && (char.ToLower(PlayerPrefs.GetString("player_name")[0]) >= 'a') && (char.ToLower(PlayerPrefs.GetString("player_name")[0]) <= 'z'))
        {
            txt_name.text = txt_input_name.text;
            txt_name.text = txt_name.text.Replace("\n", "");
        }
        else
        {
            txt_name.text = PM.ToPersian(txt_input_name.text);
            txt_name.text = txt_name.text.Replace("\n", "");
        }
    }
    /// <summary>
    /// Posts the full player state. When the server already knows the player, the reply text is
    /// shown directly. Otherwise the reply is split into a display part and a new id. A network
    /// error shows panel_moshkel, and a success refreshes scores through g_b_s.
    /// </summary>
    IEnumerator www_sabt_name()
    {
        WWWForm form = new WWWForm();
        // Fields p and e are sent as fixed values on every request from this component.
        form.AddField("p", "YOUR_SERVER_PASSWORD");
        form.AddField("e", "test_email");
        if (PlayerPrefs.HasKey("player_name"))
        {
            // Every underscore and hyphen is removed from the sent name. For example, "ali_r-2" is
            // sent as "alir2". The saved name is not changed.
            string txt_name__ = PlayerPrefs.GetString("player_name");
            txt_name__ = txt_name__.Replace("_", "");
            txt_name__ = txt_name__.Replace("-", "");
            form.AddField("n", txt_name__);
        }
        else
        {
            form.AddField("n", "سرباز گمنام");
        }

        // In this mode the raw encoded strings are sent without local checks. Each key goes with
        // its "__2" partner under paired field names such as coin and coin2. Some field names
        // differ from their keys: "moj" is sent as amoj.
        if (Mosabeghe.active)
        {

            form.AddField("coin", PlayerPrefs.GetString("__GH"));
            form.AddField("coin2", PlayerPrefs.GetString("__GH__2"));

            form.AddField("score", PlayerPrefs.GetString("__SH"));
            form.AddField("score2", PlayerPrefs.GetString("__SH__2"));

            form.AddField("amoj", PlayerPrefs.GetString("moj"));
            form.AddField("amoj2", PlayerPrefs.GetString("moj__2"));

            form.AddField("moj2", PlayerPrefs.GetString("moj2"));
            form.AddField("moj22", PlayerPrefs.GetString("moj2__2"));

            form.AddField("__map2", PlayerPrefs.GetString("__map2"));
            form.AddField("__map22", PlayerPrefs.GetString("__map2__2"));

            form.AddField("hami", PlayerPrefs.GetString("hami"));
            form.AddField("hami2", PlayerPrefs.GetString("hami__2"));

            form.AddField("f_kharid", PlayerPrefs.GetString("f_kharid"));
            form.AddField("f_kharid2", PlayerPrefs.GetString("f_kharid__2"));

            form.AddField("t_d", PlayerPrefs.GetString("t_d"));
            form.AddField("t_d2", PlayerPrefs.GetString("t_d__2"));

            form.AddField("t_t_d", PlayerPrefs.GetString("t_t_d"));
            form.AddField("t_t_d2", PlayerPrefs.GetString("t_t_d__2"));

            form.AddField("t_h_d", PlayerPrefs.GetString("t_h_d"));
            form.AddField("t_h_d2", PlayerPrefs.GetString("t_h_d__2"));

            form.AddField("m_p_s_h", PlayerPrefs.GetString("m_p_s_h"));
            form.AddField("m_p_s_h2", PlayerPrefs.GetString("m_p_s_h__2"));

            form.AddField("a_l_gh", PlayerPrefs.GetString("a_l_gh"));
            form.AddField("a_l_gh2", PlayerPrefs.GetString("a_l_gh__2"));

            form.AddField("__DO", PlayerPrefs.GetString("__DO"));
            form.AddField("__DO2", PlayerPrefs.GetString("__DO__2"));

            form.AddField("__b_kolt", PlayerPrefs.GetString("__b_kolt"));
            form.AddField("__b_kolt2", PlayerPrefs.GetString("__b_kolt__2"));

            form.AddField("__b_ak47", PlayerPrefs.GetString("__b_ak47"));
            form.AddField("__b_ak472", PlayerPrefs.GetString("__b_ak47__2"));

            form.AddField("__b_rpg", PlayerPrefs.GetString("__b_rpg"));
            form.AddField("__b_rpg2", PlayerPrefs.GetString("__b_rpg__2"));

            form.AddField("__b_rpk", PlayerPrefs.GetString("__b_rpk"));
            form.AddField("__b_rpk2", PlayerPrefs.GetString("__b_rpk__2"));

            form.AddField("__b_svd", PlayerPrefs.GetString("__b_svd"));
            form.AddField("__b_svd2", PlayerPrefs.GetString("__b_svd__2"));

            form.AddField("__b_jelighe", PlayerPrefs.GetString("__b_jelighe"));
            form.AddField("__b_jelighe2", PlayerPrefs.GetString("__b_jelighe__2"));

            form.AddField("__b_komak_avalie", PlayerPrefs.GetString("__b_komak_avalie"));
            form.AddField("__b_komak_avalie2", PlayerPrefs.GetString("__b_komak_avalie__2"));

            form.AddField("__b_narenjak", PlayerPrefs.GetString("__b_narenjak"));
            form.AddField("__b_narenjak2", PlayerPrefs.GetString("__b_narenjak__2"));

            form.AddField("__b_hamle_havaei", PlayerPrefs.GetString("__b_hamle_havaei"));
            form.AddField("__b_hamle_havaei2", PlayerPrefs.GetString("__b_hamle_havaei__2"));

        }
        else
        {

            // Outside that mode, each value is checked by __decode and sent as a plain int. Any
            // failed pair is sent as 0.
            form.AddField("coin", __decode("__GH"));

            form.AddField("score", __decode("__SH"));

            form.AddField("moj", __decode("moj"));
            form.AddField("moj2", __decode("moj2"));

            form.AddField("__map2", __decode("__map2"));

            form.AddField("hami", __decode("hami"));

            form.AddField("f_kharid", __decode("f_kharid"));

            form.AddField("t_d", __decode("t_d"));
            form.AddField("t_t_d", __decode("t_t_d"));
            form.AddField("t_h_d", __decode("t_h_d"));

            form.AddField("m_p_s_h", __decode("m_p_s_h"));
            form.AddField("a_l_gh", __decode("a_l_gh"));
            form.AddField("__DO", __decode("__DO"));

            form.AddField("__b_kolt", __decode("__b_kolt"));
            form.AddField("__b_ak47", __decode("__b_ak47"));
            form.AddField("__b_rpg", __decode("__b_rpg"));
            form.AddField("__b_rpk", __decode("__b_rpk"));
            form.AddField("__b_svd", __decode("__b_svd"));
            form.AddField("__b_jelighe", __decode("__b_jelighe"));
            form.AddField("__b_komak_avalie", __decode("__b_komak_avalie"));
            form.AddField("__b_narenjak", __decode("__b_narenjak"));
            form.AddField("__b_hamle_havaei", __decode("__b_hamle_havaei"));

            // Joins eight decoded values with '_' in a fixed order. For example, values 3, 0, 1,
            // 0, 0, 2, 5, 0 give "3_0_1_0_0_2_5_0". The server-side reader has to rely on this
            // order.
            string string_newgun = __decode("__b_narenjak").ToString() + "_" + __decode("__b_hamle_havaei").ToString() + "_" + __decode("__b_j3").ToString() + "_" + __decode("__b_kheybar").ToString() + "_" + __decode("__b_narenjakandaz").ToString() + "_" + __decode("__b_mp5").ToString() + "_" + __decode("moj3").ToString() + "_" + __decode("moj4").ToString();

            form.AddField("__b_new_obj", string_newgun);

        }

        // PlayerPrefs.GetInt returns 0 for missing keys, so these three counters are always sent.
        form.AddField("tir_c", PlayerPrefs.GetInt("tir_c"));
        form.AddField("mordan_c", PlayerPrefs.GetInt("mordan_c"));
        form.AddField("time_c", PlayerPrefs.GetInt("time_c"));

        WWW www;
        // A saved "player_id" means the server has issued an id before. In the mode branch it is
        // sent as raw stored strings. Otherwise it is sent as the decoded int, with the device's
        // unique identifier as i2.
        if (PlayerPrefs.HasKey("player_id"))
        {
            if (Mosabeghe.active)
            {
                form.AddField("i", PlayerPrefs.GetString("player_id"));
                form.AddField("i2", PlayerPrefs.GetString("player_id__2"));
            }
            else
            {
                form.AddField("i", __decode("player_id"));
                form.AddField("i2", SystemInfo.deviceUniqueIdentifier);
            }

            www = new WWW(_url_sabt_name, form);
            yield return www;

            if (string.IsNullOrEmpty(www.error))
            {
                print(www.text);
                txt_rotbe.text = www.text;
                print("t:" + txt_rotbe.text);
                g_b_s.get_score_all();
            }
            else
            {
                active_moshkel();
                print("moshkel");
            }

        }
        else
        {

            if (Mosabeghe.active)
            {
                // With no id yet, the mode branch sends an encoded "000000000" pair in the same
                // format __code produces. Outside the mode, the literal 0 is sent.
                string part1 = code_decode.GetComponent<code_16>().code("000000000", true);
                string part2 = code_decode.GetComponent<code_16>().code("000000000", false);
                form.AddField("i", part1);
                form.AddField("i2", part2);
            }
            else
            {
                form.AddField("i", 0);
                form.AddField("i2", SystemInfo.deviceUniqueIdentifier);
            }

            www = new WWW(_url_sabt_name, form);
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {

                // Splits the reply at the first '_'. Text before it goes to rotbee_shomarande and
                // everything after goes to id_keshidan, including any later underscores. For
                // example, "57_1234" gives "57" and "1234".
                string rotbee_shomarande = "";
                string id_keshidan = "";
                string bakhsh = "rotbe";
                for (int i = 0; i < www.text.Length; i++)
                {
                    if (bakhsh == "id")
                    {
                        id_keshidan += www.text[i];
                    }
                    if (bakhsh == "rotbe")
                    {

                        if (www.text[i] == '_')
                        {
                            bakhsh = "id";
                        }
                        else
                        {
                            rotbee_shomarande += www.text[i];
                        }
                    }
                }
                txt_rotbe.text = rotbee_shomarande;
                print("t:" + txt_rotbe.text);
                print("string_i " + id_keshidan);
                // If the reply has no '_', or the text after it is not an integer, int.Parse
                // throws. The coroutine then ends before the id is saved and before get_score_all
                // runs.
                __code("player_id", int.Parse(id_keshidan));
                g_b_s.get_score_all();

            }
            else
            {
                print("moshkel");
                active_moshkel();
            }
        }

    }
    /// <summary>
    /// Posts the same player state as www_sabt_name, plus a set of SystemInfo hardware and OS
    /// properties. Unlike www_sabt_name, a network error only prints "moshkel" and shows no panel.
    /// On first registration, it opens panel_sabt_nam after storing the new id.
    /// </summary>
    IEnumerator www_sabt_name2()
    {
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_SERVER_PASSWORD");
        form.AddField("e", "test_email");
        print("sabte name ... ");

        if (Mosabeghe.active)
        {
            form.AddField("coin", PlayerPrefs.GetString("__GH"));
            form.AddField("coin2", PlayerPrefs.GetString("__GH__2"));

            form.AddField("score", PlayerPrefs.GetString("__SH"));
            form.AddField("score2", PlayerPrefs.GetString("__SH__2"));

            form.AddField("amoj", PlayerPrefs.GetString("moj"));
            form.AddField("amoj2", PlayerPrefs.GetString("moj__2"));

            form.AddField("moj2", PlayerPrefs.GetString("moj2"));
            form.AddField("moj22", PlayerPrefs.GetString("moj2__2"));

            form.AddField("__map2", PlayerPrefs.GetString("__map2"));
            form.AddField("__map22", PlayerPrefs.GetString("__map2__2"));

            form.AddField("hami", PlayerPrefs.GetString("hami"));
            form.AddField("hami2", PlayerPrefs.GetString("hami__2"));

            form.AddField("f_kharid", PlayerPrefs.GetString("f_kharid"));
            form.AddField("f_kharid2", PlayerPrefs.GetString("f_kharid__2"));

            form.AddField("t_d", PlayerPrefs.GetString("t_d"));
            form.AddField("t_d2", PlayerPrefs.GetString("t_d__2"));

            form.AddField("t_t_d", PlayerPrefs.GetString("t_t_d"));
            form.AddField("t_t_d2", PlayerPrefs.GetString("t_t_d__2"));

            form.AddField("t_h_d", PlayerPrefs.GetString("t_h_d"));
            form.AddField("t_h_d2", PlayerPrefs.GetString("t_h_d__2"));

            form.AddField("m_p_s_h", PlayerPrefs.GetString("m_p_s_h"));
            form.AddField("m_p_s_h2", PlayerPrefs.GetString("m_p_s_h__2"));

            form.AddField("a_l_gh", PlayerPrefs.GetString("a_l_gh"));
            form.AddField("a_l_gh2", PlayerPrefs.GetString("a_l_gh__2"));

            form.AddField("__DO", PlayerPrefs.GetString("__DO"));
            form.AddField("__DO2", PlayerPrefs.GetString("__DO__2"));

            form.AddField("__b_kolt", PlayerPrefs.GetString("__b_kolt"));
            form.AddField("__b_kolt2", PlayerPrefs.GetString("__b_kolt__2"));

            form.AddField("__b_ak47", PlayerPrefs.GetString("__b_ak47"));
            form.AddField("__b_ak472", PlayerPrefs.GetString("__b_ak47__2"));

            form.AddField("__b_rpg", PlayerPrefs.GetString("__b_rpg"));
            form.AddField("__b_rpg2", PlayerPrefs.GetString("__b_rpg__2"));

            form.AddField("__b_rpk", PlayerPrefs.GetString("__b_rpk"));
            form.AddField("__b_rpk2", PlayerPrefs.GetString("__b_rpk__2"));

            form.AddField("__b_svd", PlayerPrefs.GetString("__b_svd"));
            form.AddField("__b_svd2", PlayerPrefs.GetString("__b_svd__2"));

            form.AddField("__b_jelighe", PlayerPrefs.GetString("__b_jelighe"));
            form.AddField("__b_jelighe2", PlayerPrefs.GetString("__b_jelighe__2"));

            form.AddField("__b_komak_avalie", PlayerPrefs.GetString("__b_komak_avalie"));
            form.AddField("__b_komak_avalie2", PlayerPrefs.GetString("__b_komak_avalie__2"));

            form.AddField("__b_narenjak", PlayerPrefs.GetString("__b_narenjak"));
            form.AddField("__b_narenjak2", PlayerPrefs.GetString("__b_narenjak__2"));

            form.AddField("__b_hamle_havaei", PlayerPrefs.GetString("__b_hamle_havaei"));
            form.AddField("__b_hamle_havaei2", PlayerPrefs.GetString("__b_hamle_havaei__2"));
        }
        else
        {

            form.AddField("coin", __decode("__GH"));

            form.AddField("score", __decode("__SH"));

            form.AddField("moj", __decode("moj"));
            form.AddField("moj2", __decode("moj2"));

            form.AddField("__map2", __decode("__map2"));

            form.AddField("hami", __decode("hami"));

            form.AddField("f_kharid", __decode("f_kharid"));

            form.AddField("t_d", __decode("t_d"));
            form.AddField("t_t_d", __decode("t_t_d"));
            form.AddField("t_h_d", __decode("t_h_d"));

            form.AddField("m_p_s_h", __decode("m_p_s_h"));
            form.AddField("a_l_gh", __decode("a_l_gh"));
            form.AddField("__DO", __decode("__DO"));

            form.AddField("__b_kolt", __decode("__b_kolt"));
            form.AddField("__b_ak47", __decode("__b_ak47"));
            form.AddField("__b_rpg", __decode("__b_rpg"));
            form.AddField("__b_rpk", __decode("__b_rpk"));
            form.AddField("__b_svd", __decode("__b_svd"));
            form.AddField("__b_jelighe", __decode("__b_jelighe"));
            form.AddField("__b_komak_avalie", __decode("__b_komak_avalie"));
            form.AddField("__b_narenjak", __decode("__b_narenjak"));
            form.AddField("__b_hamle_havaei", __decode("__b_hamle_havaei"));

            string string_newgun = __decode("__b_narenjak").ToString() + "_" + __decode("__b_hamle_havaei").ToString() + "_" + __decode("__b_j3").ToString() + "_" + __decode("__b_kheybar").ToString() + "_" + __decode("__b_narenjakandaz").ToString() + "_" + __decode("__b_mp5").ToString() + "_" + __decode("moj3").ToString() + "_" + __decode("moj4").ToString();

            form.AddField("__b_new_obj", string_newgun);

        }
        form.AddField("tir_c", PlayerPrefs.GetInt("tir_c"));
        form.AddField("mordan_c", PlayerPrefs.GetInt("mordan_c"));
        form.AddField("time_c", PlayerPrefs.GetInt("time_c"));

        // Each property is sent as its ToString() form. Enum and bool values therefore arrive as
        // their names, such as "True".
        form.AddField("deviceModel", SystemInfo.deviceModel);
        form.AddField("supportsVertexPrograms", SystemInfo.supportsVertexPrograms.ToString());
        form.AddField("supportsRenderToCubemap", SystemInfo.supportsRenderToCubemap.ToString());
        form.AddField("graphicsDeviceName", SystemInfo.graphicsDeviceName.ToString());
        form.AddField("graphicsDeviceType", SystemInfo.graphicsDeviceType.ToString());
        form.AddField("graphicsDeviceVendor", SystemInfo.graphicsDeviceVendor.ToString());
        form.AddField("graphicsDeviceVersion", SystemInfo.graphicsDeviceVersion.ToString());
        form.AddField("graphicsMemorySize", SystemInfo.graphicsMemorySize.ToString());
        form.AddField("graphicsMultiThreaded", SystemInfo.graphicsMultiThreaded.ToString());
        form.AddField("graphicsShaderLevel", SystemInfo.graphicsShaderLevel.ToString());
        form.AddField("maxCubemapSize", SystemInfo.maxCubemapSize.ToString());
        form.AddField("npotSupport", SystemInfo.npotSupport.ToString());
        form.AddField("operatingSystem", SystemInfo.operatingSystem.ToString());
        form.AddField("supportsSparseTextures", SystemInfo.supportsSparseTextures.ToString());

        form.AddField("processorCount", SystemInfo.processorCount.ToString());
        form.AddField("processorFrequency", SystemInfo.processorFrequency.ToString());
        form.AddField("processorType", SystemInfo.processorType.ToString());
        form.AddField("systemMemorySize", SystemInfo.systemMemorySize.ToString());


        form.AddField("supportsShadows", SystemInfo.supportsShadows.ToString());
        form.AddField("supportsImageEffects", SystemInfo.supportsImageEffects.ToString());
        form.AddField("supportsRawShadowDepthSampling", SystemInfo.supportsRawShadowDepthSampling.ToString());
        form.AddField("supportsComputeShaders", SystemInfo.supportsComputeShaders.ToString());
        form.AddField("supports3DTextures", SystemInfo.supports3DTextures.ToString());
        form.AddField("supports3DRenderTextures", SystemInfo.supports3DRenderTextures.ToString());
        form.AddField("supportedRenderTargetCount", SystemInfo.supportedRenderTargetCount.ToString());
        form.AddField("maxTextureSize", SystemInfo.maxTextureSize.ToString());
        form.AddField("copyTextureSupport", SystemInfo.copyTextureSupport.ToString());
        form.AddField("tir_c", PlayerPrefs.GetInt("tir_c"));
        form.AddField("mordan_c", PlayerPrefs.GetInt("mordan_c"));
        form.AddField("time_c", PlayerPrefs.GetInt("time_c"));


        if (PlayerPrefs.HasKey("player_name"))
        {
            string txt_name__ = PlayerPrefs.GetString("player_name");
            txt_name__ = txt_name__.Replace("_", "");
            txt_name__ = txt_name__.Replace("-", "");
            form.AddField("n", txt_name__);
            print("Y KEY");
        }
        else
        {
            // The default name here is a different fixed string from the one used by the other two
            // coroutines.
            form.AddField("n", "2 سرباز گمنام");
            print("N KEY");
        }
        WWW www;

        if (PlayerPrefs.HasKey("player_id"))
        {
            // The mode branch sends the raw stored "player_id" string, and other branches send the
            // decoded int as text. In both cases i2 is the device identifier, unlike
            // www_sabt_name, which sends "player_id__2" in the mode branch.
            form.AddField("i", Mosabeghe.active ? PlayerPrefs.GetString("player_id") : __decode("player_id").ToString());
            form.AddField("i2", SystemInfo.deviceUniqueIdentifier);
            www = new WWW(_url_sabt_name, form);
            yield return www;

            if (string.IsNullOrEmpty(www.error))
            {
                // The exact reply "no_rate" is swapped for a fixed Persian label. Any other reply
                // is shown as it is.
                if (www.text == "no_rate")
                {
                    txt_rotbe.text = PM.ToPersian("در حال پیشرفت");
                    txt_rotbe.text = txt_rotbe.text.Replace("\n", "");
                }
                else
                {
                    txt_rotbe.text = www.text;
                }

                print(www.text + "------" + PlayerPrefs.GetString("id222"));
            }
            else
            {

                print("moshkel");
            }
        }
        else
        {
            if (Mosabeghe.active)
            {
                string part1 = code_decode.GetComponent<code_16>().code("000000000", true);
                string part2 = code_decode.GetComponent<code_16>().code("000000000", false);
                form.AddField("i", part1);
                form.AddField("i2", part2);
            }
            else
            {
                form.AddField("i", 0);
                form.AddField("i2", SystemInfo.deviceUniqueIdentifier);
            }
            www = new WWW(_url_sabt_name, form);
            yield return www;

            if (string.IsNullOrEmpty(www.error))
            {

                // Uses the same first-'_' split as www_sabt_name. The same int.Parse failure
                // applies when the id part is empty or not numeric, and in that case
                // panel_sabt_nam is not shown.
                string rotbee_shomarande = "";
                string id_keshidan = "";
                string bakhsh = "rotbe";
                print(www.text);
                for (int i = 0; i < www.text.Length; i++)
                {
                    if (bakhsh == "id")
                    {
                        id_keshidan += www.text[i];
                    }
                    if (bakhsh == "rotbe")
                    {

                        if (www.text[i] == '_')
                        {
                            bakhsh = "id";
                        }
                        else
                        {
                            rotbee_shomarande += www.text[i];
                        }
                    }
                }
                print(id_keshidan);
                txt_rotbe.text = rotbee_shomarande;
                print("t:" + txt_rotbe.text);
                __code("player_id", int.Parse(id_keshidan));
                panel_sabt_nam.gameObject.SetActive(true);
            }
            else
            {
                print("moshkel");
            }

        }
    }

    /// <summary>
    /// Posts the player state, then turns a numeric server reply into one of several fixed Persian
    /// labels. The label depends on where the local "__SH" value falls relative to that number. On
    /// first registration it only parses and stores the new id, and it never refreshes scores or
    /// shows panels.
    /// </summary>
    IEnumerator www_sabt_name3()
    {
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_SERVER_PASSWORD");
        form.AddField("e", "test_email");
        if (PlayerPrefs.HasKey("player_name"))
        {
            string txt_name__ = PlayerPrefs.GetString("player_name");
            txt_name__ = txt_name__.Replace("_", "");
            txt_name__ = txt_name__.Replace("-", "");
            form.AddField("n", txt_name__);
        }
        else
        {
            form.AddField("n", "سرباز گمنام");
        }
        // These two fields are added before the branch below, which adds coin and score again with
        // the same names.
        form.AddField("coin", __decode("__GH"));
        form.AddField("score", __decode("__SH"));

        if (Mosabeghe.active)
        {

            form.AddField("coin", PlayerPrefs.GetString("__GH"));
            form.AddField("coin2", PlayerPrefs.GetString("__GH__2"));

            form.AddField("score", PlayerPrefs.GetString("__SH"));
            form.AddField("score2", PlayerPrefs.GetString("__SH__2"));

            form.AddField("amoj", PlayerPrefs.GetString("moj"));
            form.AddField("amoj2", PlayerPrefs.GetString("moj__2"));

            form.AddField("moj2", PlayerPrefs.GetString("moj2"));
            form.AddField("moj22", PlayerPrefs.GetString("moj2__2"));

            form.AddField("__map2", PlayerPrefs.GetString("__map2"));
            form.AddField("__map22", PlayerPrefs.GetString("__map2__2"));

            form.AddField("hami", PlayerPrefs.GetString("hami"));
            form.AddField("hami2", PlayerPrefs.GetString("hami__2"));

            form.AddField("f_kharid", PlayerPrefs.GetString("f_kharid"));
            form.AddField("f_kharid2", PlayerPrefs.GetString("f_kharid__2"));

            form.AddField("t_d", PlayerPrefs.GetString("t_d"));
            form.AddField("t_d2", PlayerPrefs.GetString("t_d__2"));

            form.AddField("t_t_d", PlayerPrefs.GetString("t_t_d"));
            form.AddField("t_t_d2", PlayerPrefs.GetString("t_t_d__2"));

            form.AddField("t_h_d", PlayerPrefs.GetString("t_h_d"));
            form.AddField("t_h_d2", PlayerPrefs.GetString("t_h_d__2"));

            form.AddField("m_p_s_h", PlayerPrefs.GetString("m_p_s_h"));
            form.AddField("m_p_s_h2", PlayerPrefs.GetString("m_p_s_h__2"));

            form.AddField("a_l_gh", PlayerPrefs.GetString("a_l_gh"));
            form.AddField("a_l_gh2", PlayerPrefs.GetString("a_l_gh__2"));

            form.AddField("__DO", PlayerPrefs.GetString("__DO"));
            form.AddField("__DO2", PlayerPrefs.GetString("__DO__2"));

            form.AddField("__b_kolt", PlayerPrefs.GetString("__b_kolt"));
            form.AddField("__b_kolt2", PlayerPrefs.GetString("__b_kolt__2"));

            form.AddField("__b_ak47", PlayerPrefs.GetString("__b_ak47"));
            form.AddField("__b_ak472", PlayerPrefs.GetString("__b_ak47__2"));

            form.AddField("__b_rpg", PlayerPrefs.GetString("__b_rpg"));
            form.AddField("__b_rpg2", PlayerPrefs.GetString("__b_rpg__2"));

            form.AddField("__b_rpk", PlayerPrefs.GetString("__b_rpk"));
            form.AddField("__b_rpk2", PlayerPrefs.GetString("__b_rpk__2"));

            form.AddField("__b_svd", PlayerPrefs.GetString("__b_svd"));
            form.AddField("__b_svd2", PlayerPrefs.GetString("__b_svd__2"));

            form.AddField("__b_jelighe", PlayerPrefs.GetString("__b_jelighe"));
            form.AddField("__b_jelighe2", PlayerPrefs.GetString("__b_jelighe__2"));

            form.AddField("__b_komak_avalie", PlayerPrefs.GetString("__b_komak_avalie"));
            form.AddField("__b_komak_avalie2", PlayerPrefs.GetString("__b_komak_avalie__2"));

            form.AddField("__b_narenjak", PlayerPrefs.GetString("__b_narenjak"));
            form.AddField("__b_narenjak2", PlayerPrefs.GetString("__b_narenjak__2"));

            form.AddField("__b_hamle_havaei", PlayerPrefs.GetString("__b_hamle_havaei"));
            form.AddField("__b_hamle_havaei2", PlayerPrefs.GetString("__b_hamle_havaei__2"));

        }
        else
        {

            form.AddField("coin", __decode("__GH"));

            form.AddField("score", __decode("__SH"));

            form.AddField("moj", __decode("moj"));
            form.AddField("moj2", __decode("moj2"));

            form.AddField("__map2", __decode("__map2"));

            form.AddField("hami", __decode("hami"));

            form.AddField("f_kharid", __decode("f_kharid"));

            form.AddField("t_d", __decode("t_d"));
            form.AddField("t_t_d", __decode("t_t_d"));
            form.AddField("t_h_d", __decode("t_h_d"));

            form.AddField("m_p_s_h", __decode("m_p_s_h"));
            form.AddField("a_l_gh", __decode("a_l_gh"));
            form.AddField("__DO", __decode("__DO"));

            form.AddField("__b_kolt", __decode("__b_kolt"));
            form.AddField("__b_ak47", __decode("__b_ak47"));
            form.AddField("__b_rpg", __decode("__b_rpg"));
            form.AddField("__b_rpk", __decode("__b_rpk"));
            form.AddField("__b_svd", __decode("__b_svd"));
            form.AddField("__b_jelighe", __decode("__b_jelighe"));
            form.AddField("__b_komak_avalie", __decode("__b_komak_avalie"));
            form.AddField("__b_narenjak", __decode("__b_narenjak"));
            form.AddField("__b_hamle_havaei", __decode("__b_hamle_havaei"));

            string string_newgun = __decode("__b_narenjak").ToString() + "_" + __decode("__b_hamle_havaei").ToString() + "_" + __decode("__b_j3").ToString() + "_" + __decode("__b_kheybar").ToString() + "_" + __decode("__b_narenjakandaz").ToString() + "_" + __decode("__b_mp5").ToString() + "_" + __decode("moj3").ToString() + "_" + __decode("moj4").ToString();

            form.AddField("__b_new_obj", string_newgun);

        }

        form.AddField("tir_c", PlayerPrefs.GetInt("tir_c"));
        form.AddField("mordan_c", PlayerPrefs.GetInt("mordan_c"));
        form.AddField("time_c", PlayerPrefs.GetInt("time_c"));

        form.AddField("tir_c", PlayerPrefs.GetInt("tir_c"));
        form.AddField("mordan_c", PlayerPrefs.GetInt("mordan_c"));
        form.AddField("time_c", PlayerPrefs.GetInt("time_c"));

        WWW www;
        if (PlayerPrefs.HasKey("player_id"))
        {
            if (Mosabeghe.active)
            {
                form.AddField("i", PlayerPrefs.GetString("player_id"));
                form.AddField("i2", PlayerPrefs.GetString("player_id__2"));
            }
            else
            {
                form.AddField("i", __decode("player_id"));
                form.AddField("i2", SystemInfo.deviceUniqueIdentifier);
            }

            www = new WWW(_url_sabt_name, form);
            yield return www;

            if (string.IsNullOrEmpty(www.error))
            {
                // Convert.ToInt32 throws on a non-numeric reply, which ends the coroutine with the
                // label unchanged.
                int score_tvarmodar = Convert.ToInt32(www.text);
                // Each comparison re-reads and re-checks "__SH" through __decode. The steps use
                // integer division, so with a reply of 100 the limits are 16, 32, 48, 64 and 80. A
                // local score of 40 falls in the fourth branch, because it is above 32 and no more
                // than 48.
                if (__decode("__SH") >= score_tvarmodar)
                {
                    txt_rotbe.text = PM.ToPersian("سردار");
                    txt_rotbe.text = txt_rotbe.text.Replace("\n", "");
                }
                else if (__decode("__SH") <= score_tvarmodar / 6)
                {
                    txt_rotbe.text = PM.ToPersian("سرباز");
                    txt_rotbe.text = txt_rotbe.text.Replace("\n", "");
                }
                else if (__decode("__SH") <= score_tvarmodar / 6 * 2)
                {
                    txt_rotbe.text = PM.ToPersian("رزم آور");
                    txt_rotbe.text = txt_rotbe.text.Replace("\n", "");
                }
                else if (__decode("__SH") <= score_tvarmodar / 6 * 3)
                {
                    txt_rotbe.text = PM.ToPersian("ستوان");
                    txt_rotbe.text = txt_rotbe.text.Replace("\n", "");
                }
                else if (__decode("__SH") <= score_tvarmodar / 6 * 4)
                {
                    txt_rotbe.text = PM.ToPersian("سروان");
                    txt_rotbe.text = txt_rotbe.text.Replace("\n", "");
                }
                else if (__decode("__SH") <= score_tvarmodar / 6 * 5)
                {
                    txt_rotbe.text = PM.ToPersian("سرگرد");
                    txt_rotbe.text = txt_rotbe.text.Replace("\n", "");
                }
                else if (__decode("__SH") < score_tvarmodar)
                {
                    txt_rotbe.text = PM.ToPersian("سرهنگ");
                    txt_rotbe.text = txt_rotbe.text.Replace("\n", "");
                }
                else
                {
                    txt_rotbe.text = PM.ToPersian("بی نشان");
                    txt_rotbe.text = txt_rotbe.text.Replace("\n", "");
                }
                print(www.text);

            }
            else
            {

                print("moshkel");
            }
        }
        else
        {

            // With no saved id, it sends the same placeholder id as the other coroutines.
            if (Mosabeghe.active)
            {
                string part1 = code_decode.GetComponent<code_16>().code("000000000", true);
                string part2 = code_decode.GetComponent<code_16>().code("000000000", false);
                form.AddField("i", part1);
                form.AddField("i2", part2);
            }
            else
            {
                form.AddField("i", 0);
                form.AddField("i2", SystemInfo.deviceUniqueIdentifier);
            }

            www = new WWW(_url_sabt_name, form);
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {

                // Splits the reply at the first '_' like the other coroutines, but only the text
                // before it is shown. The part after it is stored as "player_id".
                string rotbee_shomarande = "";
                string id_keshidan = "";
                string bakhsh = "rotbe";
                for (int i = 0; i < www.text.Length; i++)
                {
                    if (bakhsh == "id")
                    {
                        id_keshidan += www.text[i];
                    }
                    if (bakhsh == "rotbe")
                    {

                        if (www.text[i] == '_')
                        {
                            bakhsh = "id";
                        }
                        else
                        {
                            rotbee_shomarande += www.text[i];
                        }
                    }
                }
                txt_rotbe.text = rotbee_shomarande;
                print("string_i " + id_keshidan);
                // int.Parse throws if the id part is missing or not numeric, so no id is stored in
                // that case.
                __code("player_id", int.Parse(id_keshidan));



            }
            else
            {
                print("moshkel");
            }
        }
    }
}
