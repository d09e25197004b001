/*
 * Handles an online contest screen. www_url_get_info_mosabeghe fetches the contest record and
 * resets the stored contest values when the contest number changes. It then chooses between the
 * registration and finished panels by comparing dates, shows the dates in the Jalali calendar and
 * loads the leaderboard through www_get_score. ___sabt validates the name and phone before
 * www_sabt_name2 posts the saved values with device details and shows the returned rank. __code
 * and __decode keep integers in PlayerPrefs as two encoded strings, one under a key and one under
 * the key plus "__2". code_decode, found in Start, supplies the encoders and must be set before
 * either method runs.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System;
using PersianSupportForSilverlight;

public class piade_sazi_mosabeghe : MonoBehaviour {
    //============================
    public GameObject Panel_nam_va_shmare_telfon;

    public UnityEngine.UI.Text txt_shomare;
    public UnityEngine.UI.Text txt_name;

    public UnityEngine.GameObject Sherkat_Dar_Mosabeghe;
    public UnityEngine.GameObject Sabt_etelaaat;

    public UnityEngine.UI.Text txt_shomare_mosabeghe;
    public UnityEngine.UI.Text txt_zaman_shoro_mosabeghe;
    public UnityEngine.UI.Text txt_zaman_payan_mosabeghe;

    public UnityEngine.UI.Text txt_shojaat_shoma_dar_mosabeghe;
    public UnityEngine.UI.Text txt_rotbe;

    public UnityEngine.UI.Text txt_matn_mosabeghe;

    public UnityEngine.GameObject panel_etmam_mosabeghe;
    public UnityEngine.GameObject panel_sabt_mosabeghe;

    public UnityEngine.GameObject panel_net_ghat_ast;

    public UnityEngine.Font font_eng;
    public UnityEngine.Font font_prs;

    public UnityEngine.UI.Text[] name_player;
    public UnityEngine.UI.Text[] score_player;

    public UnityEngine.UI.Image image_in_server;

    public string url_start_mosabeghe = "https://203.0.113.10/get_info_mosabeghe.php";
    public string url_sabt_mosabeghe = "https://203.0.113.10/set_info_mosabeghe.php";
    public string url_get_matn_mosabeghe = "https://203.0.113.10/matn_mosabeghe.php";

    public string _url_all = "https://203.0.113.10/get_score_mosabeghe.php";
    public string url_get_image = "https://203.0.113.10/image/Image_Mosabeghe.png";

    public GameObject lotfan_sabr_konid;

    /// <summary>
    /// Date strings from the server, read later by fixed character positions for the year, month
    /// and day.
    /// </summary>
    private string zaman_shoro;
    private string zaman_payan;
    private string zaman_alan;

    private string name_mosabeghe;
    private string shomare_mosabeghe;

    /// <summary>
    /// Object tagged "gamescripts" that carries the decode_16, code_16 and get_id_sys components;
    /// it is null until Start runs.
    /// </summary>
    GameObject code_decode;

    /// <summary>
    /// Shared PersianMaker used by the info and text coroutines; www_get_score creates its own.
    /// </summary>
    PersianMaker PM;

    /// <summary>
    /// Returns the integer stored by __code, or 0. A stored string of length 1 or less counts as
    /// absent, and identical twin strings are rejected. Otherwise both strings, decoded with flag
    /// true, must equal the id from get_id_sys; only then is the first string decoded with flag
    /// false and parsed.
    /// </summary>
    private int __decode(string name) {
        string name2 = name + "__2";
        if (PlayerPrefs.GetString(name).Length > 1) {
            if (PlayerPrefs.GetString(name) == PlayerPrefs.GetString(name2)) {
                print("ban");
                return 0;
            }
            string temp1 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), true);
            string temp2 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name2), true);

            string my_id = code_decode.GetComponent<get_id_sys>().get();
            if (temp1 == temp2 && temp1 == my_id) {
                return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), false));
            }
            else {
                print("ban");
                return 0;
            }
        }
        else {
            return 0;
        }
    }

    /// <summary>
    /// Writes the value under name encoded with flag true, and under name + "__2" encoded with flag
    /// false; this is the pair that __decode reads back.
    /// </summary>
    private void __code(string name, int value) {

        string name2 = name + "__2";

        string temp = code_decode.GetComponent<code_16>().code(value.ToString(), true);
        string temp2 = code_decode.GetComponent<code_16>().code(value.ToString(), false);

        PlayerPrefs.SetString(name, temp);
        PlayerPrefs.SetString(name2, temp2);

    }

    void Start () {
        code_decode = GameObject.FindWithTag("gamescripts");
        PM = new PersianMaker();
    }

    /// <summary>
    /// Days per Gregorian month in a non-leap year; February's extra day is added separately in the
    /// conversion.
    /// </summary>
    private int[] g_days_in_month = new int[] { 
        31, 28, 31, 30, 
        31, 30, 31, 31, 
        30, 31, 30, 31 
    };
    /// <summary>
    /// Days per Jalali month. The month loop stops at index 11, so the final 29 is never subtracted
    /// and only acts as the last month.
    /// </summary>
    private int[] j_days_in_month = new int[] {
        31, 31, 31, 31, 
        31, 31, 30, 30, 
        30, 30, 30, 29
    };
    private string[] j_month_name = new string[] {
        "","Farvardin", "Ordibehesht", "Khordad", "Tir", "Mordad", "Shahrivar", "Mehr", "Aban", "Azar", "Dey",  "Bahman",  "Esfand"
    };

    /// <summary>
    /// Expects digits at positions 0–3, 5–6 and 8–9 (year, month, day); the separator characters
    /// are ignored. A shorter or non-numeric string throws.
    /// </summary>
    private string gregorian_to_jalali(string tarikh) {
        long gy;
        long gm;
        long gd;

        gy = int.Parse(tarikh[0].ToString() + tarikh[1].ToString() + tarikh[2].ToString() + tarikh[3].ToString());
        gm = int.Parse(tarikh[5].ToString() + tarikh[6].ToString()); 

        gd = int.Parse(tarikh[8].ToString() + tarikh[9].ToString());

        return gregorian_to_jalali(gy, gm, gd);
    }

    /// <summary>
    /// Counts days since 1600-01-01, subtracts 79, then removes 33-year cycles of 12053 days
    /// (33·365 + 8) and 4-year blocks of 1461 days (4·365 + 1). Example 2017-03-21: g_day_no
    /// 152386, j_day_no 152307, j_np 12 leaving 7671, jy = 979 + 396 + 20 = 1395 with 366 left.
    /// That adds one year and leaves day 0, so the result is "1396/1/1".
    /// </summary>
    private string gregorian_to_jalali(long gy, long gm, long gd)
    {
        long jy;
        long jm;
        long jd;

        long g_day_no = 0;
        long j_day_no = 0;

        long i;

        long gy2, gm2, gd2;
      
        gy2 = (gy - 1600);
        gm2 = (gm - 1);
        gd2 = (gd - 1);

        // Days in the whole years since 1600, with leap days counted by the 4/100/400 rule; for
        // gy2 417 this is 152205 + 105 - 5 + 2 = 152307.
        g_day_no = 365 * gy2 + (gy2 + 3) / 4 - (gy2 + 99) / 100 + (gy2 + 399) / 400;
       
        for (i = 0; i < gm2; ++i)
            g_day_no += g_days_in_month[i];
        // gy2 is gy - 1600, and 1600 is divisible by 400, so testing gy2 gives the same leap
        // result as testing gy.
        if (gm2 > 1 && ((gy2 % 4 == 0 && gy2 % 100 != 0) || (gy2 % 400 == 0)))
        /* leap and after Feb */
            g_day_no++;
        g_day_no += gd2;

        j_day_no = g_day_no - 79;

        long j_np = j_day_no / 12053;
        j_day_no %= 12053;

        jy = 979 + 33 * j_np + 4 * (j_day_no / 1461);

        j_day_no %= 1461;

        // In a 4-year block the first year has 366 days and the others 365, so a remainder of 366
        // or more moves into a later year; for example, 366 gives one extra year and day 0.
        if (j_day_no >= 366)
        {
            jy += (j_day_no - 1) / 365;
            j_day_no = (j_day_no - 1) % 365;
        }

        // Subtracts whole months until the remainder fits; once i reaches 11, everything left
        // falls in the twelfth month.
        for (i = 0; i < 11 && j_day_no >= j_days_in_month[i]; ++i)
        {
            j_day_no -= j_days_in_month[i];
        }
        // Month and day are 1-based, and the output has no zero padding, e.g. "1396/1/1".
        jm = i + 1;
        jd = j_day_no + 1;

        return jy.ToString()+"/"+ jm.ToString()+"/"+jd.ToString();
    }

    public void ___Start_Mosabeghe() {
        // StartCoroutine cannot run on an inactive object, hence the check.
        if (gameObject.activeSelf) {
            StartCoroutine(www_url_get_info_mosabeghe());

        }
    }

    private void clear_info() {
        // Resets every leaderboard row to empty text and the Persian font; score_player must be at
        // least as long as name_player.
        for (int i = 0; name_player.Length > i; i++) {
            name_player[i].font = font_prs;
            name_player[i].text = "";
            score_player[i].text = "";
        }
    }

    /// <summary>
    /// Posts the contest number and parses the reply as rows of the form "name_score-". Characters
    /// before '_' build the name and those after it build the score. Each '-' shapes both fields
    /// with PersianMaker, strips newlines and moves to the next row; e.g. "ab_120-cd_95-" fills
    /// rows 0 and 1.
    /// </summary>
    IEnumerator www_get_score(int shomare) {
        clear_info();
        WWWForm form = new WWWForm();
        form.AddField("sh", (shomare));
        form.AddField("p", ("YOUR_ACCESS_KEY"));
        WWW www = new WWW(_url_all, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error)) {
            string tenha;
            tenha = "name";

            PersianMaker PM = new PersianMaker();

            int radif = 0;
            // A final row with no trailing '-' keeps its raw, unshaped text.
            for (int i = 0; i < www.text.Length; i++) {

                if (www.text[i] == '_') {
                    tenha = "score";
                }
                else if (www.text[i] == '-') {
                    tenha = "name";
                    name_player[radif].text = PM.ToPersian(name_player[radif].text);
                    score_player[radif].text = PM.ToPersian(score_player[radif].text);

                    name_player[radif].text = name_player[radif].text.Replace("\n", "");
                    score_player[radif].text = score_player[radif].text.Replace("\n", "");
                    radif++;
                }
                else if (tenha == "name") {
                    // The font is set for every name character, so each row ends up in the font
                    // chosen for its last character: English for a–z, Persian otherwise.
                    if (char.ToLower(www.text[i]) >= 'a' && char.ToLower(www.text[i]) <= 'z') {
                        name_player[radif].font = font_eng;
                        name_player[radif].text +=(www.text[i].ToString());
                    }
                    else {
                        name_player[radif].font = font_prs;
                        name_player[radif].text += www.text[i].ToString();
                    }
                }
                else if (tenha == "score") {
                    score_player[radif].text +=(www.text[i].ToString());
                }
            }
        }
        else {
            // On a network error the leaderboard stays cleared and the no-connection panel opens.
            panel_net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    public void __clear_bartarinha() {
        clear_info();
    }
    

    /// <summary>
    /// Fetches the current contest, then stores, refreshes and shows it; the wait indicator is
    /// hidden only on success.
    /// </summary>
    IEnumerator www_url_get_info_mosabeghe() {
        lotfan_sabr_konid.gameObject.SetActive(true);
        WWWForm form = new WWWForm();
        form.AddField("p", ("YOUR_ACCESS_KEY"));
        WWW www = new WWW(url_start_mosabeghe, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error)) {
            string tenha = "";
            int samte_chanom = 0;
            // Reply fields each end with '_' and arrive in order: number, start date, end date,
            // current date, name, e.g. "7_2017-03-01_2017-03-30_2017-03-15_Cup_". Text after the
            // last '_' is dropped, and any fields beyond the fifth are ignored.
            for (int i = 0; i < www.text.Length; i++) {

                if (www.text[i] == '_') {

                    samte_chanom += 1;
                    if (samte_chanom == 1) {
                        shomare_mosabeghe = tenha;
                    }
                    else if (samte_chanom == 2) {
                        zaman_shoro = tenha;
                    }
                    else if (samte_chanom == 3) {
                        zaman_payan = tenha;
                    }
                    else if (samte_chanom == 4) {
                        zaman_alan = tenha;
                    }
                    else if (samte_chanom == 5) {
                        name_mosabeghe = tenha;
                    }

                    tenha = "";
                }
                else {
                    tenha += www.text[i].ToString();
                }
            }


            // A contest number that differs from the stored one starts fresh: the saved player id
            // is removed and shojaat_m is reset to 0, so the next registration asks the server for
            // a new id.
            if (__decode("n_mosabeghe") != int.Parse(shomare_mosabeghe)) {
                PlayerPrefs.DeleteKey("player_id2");
                __code("shojaat_m", 0);
                __code("n_mosabeghe",int.Parse(shomare_mosabeghe));
                print(__decode("n_mosabeghe"));
            }
            clear_info();
            StartCoroutine(www_get_score(int.Parse(shomare_mosabeghe)));

            // Dates compare as year*12 + month, then by day, using the server's current date
            // rather than the device clock. Example: an end date of 2017-03-30 gives 24207, so
            // registration stays open on 2017-03-30 and the finished panel shows on 2017-03-31.
            int maah = int.Parse(zaman_payan.Substring(0, 4)) * 12 + int.Parse(zaman_payan[5].ToString() + zaman_payan[6].ToString());
            int rooz = int.Parse(zaman_payan[8].ToString() + zaman_payan[9].ToString());


            int maah2 = int.Parse(zaman_alan.Substring(0, 4)) * 12 + int.Parse(zaman_alan[5].ToString() + zaman_alan[6].ToString());
            int rooz2 = int.Parse(zaman_alan[8].ToString() + zaman_alan[9].ToString());

            if (maah2 > maah) {
                panel_etmam_mosabeghe.gameObject.SetActive(true);
                panel_sabt_mosabeghe.gameObject.SetActive(false);
            }
            else {
                if (maah2 == maah) {
                    if (rooz2 > rooz) {
                        panel_etmam_mosabeghe.gameObject.SetActive(true);
                        panel_sabt_mosabeghe.gameObject.SetActive(false);
                    }
                    else {
                        panel_etmam_mosabeghe.gameObject.SetActive(false);
                        panel_sabt_mosabeghe.gameObject.SetActive(true);
                    }
                }
                else if (maah2 < maah) {
                    panel_etmam_mosabeghe.gameObject.SetActive(false);
                    panel_sabt_mosabeghe.gameObject.SetActive(true);
                }
            }
            Sherkat_Dar_Mosabeghe.gameObject.SetActive(false);
            Sabt_etelaaat.gameObject.SetActive(true);
            // The contest name, not its number, goes into txt_shomare_mosabeghe.
            txt_shomare_mosabeghe.text = PM.ToPersian(name_mosabeghe);

            txt_shomare_mosabeghe.text = txt_shomare_mosabeghe.text.Replace("\n", "");

            txt_zaman_shoro_mosabeghe.text = gregorian_to_jalali(zaman_shoro);
            txt_zaman_payan_mosabeghe.text = gregorian_to_jalali(zaman_payan);

            // Shows the decoded shojaat_m, which reads 0 when its stored pair fails the __decode
            // checks.
            txt_shojaat_shoma_dar_mosabeghe.text = __decode("shojaat_m").ToString();

            lotfan_sabr_konid.gameObject.SetActive(false);
        }
        else {
            panel_net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }


    /// <summary>
    /// Starts the image and text downloads together; the two coroutines touch different UI, so
    /// their order of completion does not matter.
    /// </summary>
    public void ___panel_Mosabeghe() {
        if (gameObject.activeSelf) {
            print("get ... ");
            StartCoroutine(www_get_image());
            StartCoroutine(www_url_get_matn_mosabeghe());
        }
    }


    IEnumerator www_get_image() {

        yield return new WaitForSeconds(0f);
        
        lotfan_sabr_konid.gameObject.SetActive(true);
        image_in_server.gameObject.SetActive(false);
        WWW www = new WWW(url_get_image);
        yield return www;
        // The sprite covers the whole texture with its pivot at the center; the wait indicator is
        // hidden whether or not a texture arrived.
        if (www.texture != null) {
            print("Get Image ...");

            image_in_server.sprite = Sprite.Create(www.texture, new Rect(0, 0, www.texture.width, www.texture.height), new Vector2(0.5f, 0.5f));

            image_in_server.gameObject.SetActive(true);
        }
        lotfan_sabr_konid.gameObject.SetActive(false);
    }

    IEnumerator www_url_get_matn_mosabeghe() {
        WWWForm form = new WWWForm();
        form.AddField("p", ("YOUR_ACCESS_KEY"));
        WWW www = new WWW(url_get_matn_mosabeghe, form);
        
        yield return www;

        // On success it switches from the info view to the join view and shows the contest text
        // shaped for Persian, with newlines removed.
        if (string.IsNullOrEmpty(www.error)) {
            Sherkat_Dar_Mosabeghe.gameObject.SetActive(true);
            Sabt_etelaaat.gameObject.SetActive(false);
            
            txt_matn_mosabeghe.text = PM.ToPersian(www.text);
            txt_matn_mosabeghe.text = txt_matn_mosabeghe.text.Replace("\n", "");
        }
    }


    public void ___sabt() {
        if (gameObject.activeSelf) {
            // Registration needs a non-empty name and a phone text of exactly 11 characters;
            // otherwise the panel asking for both opens.
            if (txt_name.text.Length > 0 && txt_shomare.text.Length == 11) {
                StartCoroutine(www_sabt_name2());

            }
            else {
                Panel_nam_va_shmare_telfon.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Sends each saved value together with its "__2" twin, so the server receives both encodings
    /// written by __code, followed by device details, play counters and the contest number.
    /// </summary>
    IEnumerator www_sabt_name2() {
        lotfan_sabr_konid.gameObject.SetActive(true);

        WWWForm form = new WWWForm();

        form.AddField("p", ("YOUR_ACCESS_KEY"));
        form.AddField("e", ("test_email"));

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

        form.AddField("deviceModel", SystemInfo.deviceModel);
        form.AddField("supportsVertexPrograms", (SystemInfo.supportsVertexPrograms).ToString());
        form.AddField("supportsRenderToCubemap", (SystemInfo.supportsRenderToCubemap).ToString());
        form.AddField("graphicsDeviceName", (SystemInfo.graphicsDeviceName).ToString());
        form.AddField("graphicsDeviceType", (SystemInfo.graphicsDeviceType).ToString());
        form.AddField("graphicsDeviceVendor", (SystemInfo.graphicsDeviceVendor).ToString());
        form.AddField("graphicsDeviceVersion", (SystemInfo.graphicsDeviceVersion).ToString());
        form.AddField("graphicsMemorySize", (SystemInfo.graphicsMemorySize).ToString());
        form.AddField("graphicsMultiThreaded", (SystemInfo.graphicsMultiThreaded).ToString());
        form.AddField("graphicsShaderLevel", (SystemInfo.graphicsShaderLevel).ToString());
        form.AddField("maxCubemapSize", (SystemInfo.maxCubemapSize).ToString());
        form.AddField("npotSupport", (SystemInfo.npotSupport).ToString());
        form.AddField("operatingSystem", (SystemInfo.operatingSystem).ToString());
        form.AddField("supportsSparseTextures", (SystemInfo.supportsSparseTextures).ToString());
        form.AddField("processorCount", (SystemInfo.processorCount).ToString());
        form.AddField("processorFrequency", (SystemInfo.processorFrequency).ToString());
        form.AddField("processorType", (SystemInfo.processorType).ToString());
        form.AddField("systemMemorySize", (SystemInfo.systemMemorySize).ToString());
        form.AddField("supportsShadows", (SystemInfo.supportsShadows).ToString());
        form.AddField("supportsImageEffects", (SystemInfo.supportsImageEffects).ToString());
        form.AddField("supportsRawShadowDepthSampling", (SystemInfo.supportsRawShadowDepthSampling).ToString());
        form.AddField("supportsComputeShaders", (SystemInfo.supportsComputeShaders).ToString());
        form.AddField("supports3DTextures", (SystemInfo.supports3DTextures).ToString());
        form.AddField("supports3DRenderTextures", (SystemInfo.supports3DRenderTextures).ToString());
        form.AddField("supportedRenderTargetCount", (SystemInfo.supportedRenderTargetCount).ToString());
        form.AddField("maxTextureSize", (SystemInfo.maxTextureSize).ToString());
        form.AddField("copyTextureSupport", (SystemInfo.copyTextureSupport).ToString());
        // These counters are plain PlayerPrefs integers, not __code pairs; time_c is the total
        // updated by Open_in_loading.
        form.AddField("tir_c", PlayerPrefs.GetInt("tir_c"));
        form.AddField("mordan_c", PlayerPrefs.GetInt("mordan_c"));
        form.AddField("time_c", PlayerPrefs.GetInt("time_c"));
        form.AddField("mob", PlayerPrefs.GetString("mob"));
        form.AddField("shojaat_m", PlayerPrefs.GetString("shojaat_m"));
        form.AddField("shojaat_m2", PlayerPrefs.GetString("shojaat_m__2"));
        form.AddField("sh_mosabeghe",int.Parse( shomare_mosabeghe));
        form.AddField("id_2", SystemInfo.deviceUniqueIdentifier);
        // '_' and '-' are removed because www_get_score splits leaderboard replies on those
        // characters; with no saved name, a fixed default name is sent.
        if (PlayerPrefs.HasKey("player_name")) {
            string temp_name = PlayerPrefs.GetString("player_name");
            temp_name = temp_name.Replace("_", "");
            temp_name = temp_name.Replace("-", "");
            form.AddField("n", temp_name);
        }
        else {
            form.AddField("n", ("سرباز گمنام"));
        }


        WWW www;
        // A player with a saved id sends it and receives only the rank. A new player sends a fixed
        // id in both encodings and receives "rank_id"; that id is stored with __code for later
        // calls.
        if (PlayerPrefs.HasKey("player_id2")) {
            form.AddField("i", PlayerPrefs.GetString("player_id2"));
            form.AddField("i2", PlayerPrefs.GetString("player_id2__2"));
            www = new WWW(url_sabt_mosabeghe, form);
            yield return www;
            if (string.IsNullOrEmpty(www.error)) {
                txt_rotbe.text = www.text;
                lotfan_sabr_konid.gameObject.SetActive(false);
            }
            else {
                panel_net_ghat_ast.gameObject.SetActive(true);
                print("moshkel");
            }
        }
        else {
            string temp_id = code_decode.GetComponent<code_16>().code("000000000", true);
            string temp_id2 = code_decode.GetComponent<code_16>().code("000000000", false);
            form.AddField("i", temp_id);
            form.AddField("i2", temp_id2);

            www = new WWW(url_sabt_mosabeghe, form);
            yield return www;
            if (string.IsNullOrEmpty(www.error)) {
                print(www.text);
                string rotbe = "";
                string id = "";
                string tenha = "rotbe";
                // Characters before the first '_' form the rank, and every later character,
                // including any further '_', forms the id.
                for (int i = 0; i < www.text.Length; i++) {
                    if (tenha == "id") {
                            id += www.text[i].ToString();
                    }

                    if (tenha == "rotbe") {
                        if (www.text[i] == '_') {
                            tenha = "id";
                        }
                        else {
                            rotbe += www.text[i].ToString();
                        }
                    }
                }
                txt_rotbe.text = rotbe;
                __code("player_id2",int.Parse(id));
                lotfan_sabr_konid.gameObject.SetActive(false);
            }
            else {
                panel_net_ghat_ast.gameObject.SetActive(true);
                print("moshkel");
            }
        }
        // The leaderboard is refreshed after either branch, even when the request failed.
        StartCoroutine(www_get_score(int.Parse(shomare_mosabeghe)));
    }
}
