/*
 * Claims one-time rewards for numbered entries by asking a server whether each entry has already
 * been claimed. Each public btn_N handler checks its gate and starts a matching www_btn_N
 * coroutine. That coroutine posts a form with fields p, v (the entry code, such as d_3) and i (the
 * value from __decode("player_id")) to url_get_vaziat_dastavard, then waits for the reply. A reply
 * of exactly "0" adds the entry's gh_ and sh_ amounts to the totals read from __GH and __SH and
 * copies the new totals into manager; any other reply shows ghablan_kasb_karde instead. In both
 * cases PlayerPrefs key _dN is set to 1 before show_dastavardha is called, and a network error or
 * a missing id222 key shows net_ghat_ast.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class Dastavardha : MonoBehaviour
{

    /// <summary>
    /// Unlike the other handlers, btn_51 has no sprite gate, so each press starts a new coroutine.
    /// </summary>
    public void btn_51() {
        StartCoroutine(www_btn_51());
    }

    /// <summary>
    /// Works in two steps: the first request asks about d_52, and only if that reply passes the
    /// 50-character test is a second request sent for d_51. A failed test ends the coroutine with
    /// nothing stored and no panel shown.
    /// </summary>
    IEnumerator www_btn_51() {
        // The player value is only logged here; the form field below calls __decode again rather
        // than reusing this result.
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_52");
        form.AddField("i", __decode("player_id"));
        // Giving WWW a form makes it send a POST. The yield suspends the coroutine until the
        // response or an error arrives, so the code after it runs in a later frame.
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        // Both conditions must hold: a request with no error, and an id222 key already in
        // PlayerPrefs. If the server answers but id222 was never saved, the else branch still
        // shows net_ghat_ast, exactly as for a lost connection.
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            // The length test comes first, so the index checks never read past the end of a short
            // reply, and && stops at the first false part. A 49-character reply fails at once. A
            // reply of fifty '1's followed by any text passes, because characters from index 50 on
            // are never examined. A '0' at index 12 fails and leads to the taghalob branch.
            if (www.text.Length >= 50 &&
               www.text[0] == '1' &&
               www.text[1] == '1' &&
               www.text[2] == '1' &&
               www.text[3] == '1' &&
               www.text[4] == '1' &&
               www.text[5] == '1' &&
               www.text[6] == '1' &&
               www.text[7] == '1' &&
               www.text[8] == '1' &&
               www.text[9] == '1' &&
               www.text[10] == '1' &&
               www.text[11] == '1' &&
               www.text[12] == '1' &&
               www.text[13] == '1' &&
               www.text[14] == '1' &&
               www.text[15] == '1' &&
               www.text[16] == '1' &&
               www.text[17] == '1' &&
               www.text[18] == '1' &&
               www.text[19] == '1' &&
               www.text[20] == '1' &&
               www.text[21] == '1' &&
               www.text[22] == '1' &&
               www.text[23] == '1' &&
               www.text[24] == '1' &&
               www.text[25] == '1' &&
               www.text[26] == '1' &&
               www.text[27] == '1' &&
               www.text[28] == '1' &&
               www.text[29] == '1' &&
               www.text[30] == '1' &&
               www.text[31] == '1' &&
               www.text[32] == '1' &&
               www.text[33] == '1' &&
               www.text[34] == '1' &&
               www.text[35] == '1' &&
               www.text[36] == '1' &&
               www.text[37] == '1' &&
               www.text[38] == '1' &&
               www.text[39] == '1' &&
               www.text[40] == '1' &&
               www.text[41] == '1' &&
               www.text[42] == '1' &&
               www.text[43] == '1' &&
               www.text[44] == '1' &&
               www.text[45] == '1' &&
               www.text[46] == '1' &&
               www.text[47] == '1' &&
               www.text[48] == '1' &&
               www.text[49] == '1')
            {
                // This second form repeats p and i but sends v=d_51, which is the entry this
                // handler rewards.
                WWWForm form2 = new WWWForm();
                form2.AddField("p", "PROJECT_KEY_PLACEHOLDER");
                form2.AddField("v", "d_51");
                form2.AddField("i", __decode("player_id"));
                WWW www2 = new WWW(url_get_vaziat_dastavard, form2);
                yield return www2;

                // Only the error is checked this time, because the id222 test already passed on
                // the first request. On error the else branch shows net_ghat_ast without printing
                // anything.
                if (string.IsNullOrEmpty(www2.error))
                {
                    print(www2.text);
                    // The comparison is exact: only a body of precisely "0" grants rewards. An
                    // empty body, "1", or "0" with a trailing newline all take the else branch.
                    if (www2.text == "0")
                    {
                        print("hale...");

                        // The claim flag is written first, then the rewards are added.
                        PlayerPrefs.SetInt("_d51", 1);                       
                        // Read-modify-write: the current total comes from __decode, the entry
                        // amount is added, and the sum goes back to __code. For example, 120
                        // stored plus an amount of 30 passes 150 to __code. The int addition is
                        // unchecked by default, so a sum above int.MaxValue wraps to a negative
                        // number.
                        int gh = __decode("__GH");
                        gh += gh_51_shojaat_tamam;
                        __code("__GH", gh);
                        // manager.ghanimat gets the same number just passed to __code, so the
                        // in-memory total matches the stored one.
                        manager.ghanimat = gh;
                        // Same pattern as the __GH update, applied to __SH, sh_51_shojaat_tamam
                        // and manager.shojaat.
                        int sh = __decode("__SH");
                        sh += sh_51_shojaat_tamam;
                        __code("__SH", sh);
                        manager.shojaat = sh;

                        // show_dastavardha runs after _d51 and both totals are updated, so it sees
                        // the finished state.
                        show_dastavardha();
                    }
                    else {
                        // Any reply other than "0" adds no amounts. The flag is still set to 1, so
                        // the local record marks the entry as done.
                        ghablan_kasb_karde.gameObject.SetActive(true);
                        print("ghablan daryaft karde... ");

                        PlayerPrefs.SetInt("_d51", 1);
                        show_dastavardha();
                    }


                }
                else net_ghat_ast.gameObject.SetActive(true);

            }
            else
            {

                // The d_52 reply failed the test: nothing is stored and no panel is activated, so
                // the player sees no change apart from this console message.
                print("taghalob... ");
            }

           
            
        }
        else {
            // Reached when the first request failed or id222 is absent. No second request is sent
            // and no flag is written.
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// The request only starts when img_sabt_1_baz_kardan_map_jadid shows the same sprite object as
    /// sprite_sabz. With any other sprite, the press does nothing.
    /// </summary>
    public void btn_1() {
        if (img_sabt_1_baz_kardan_map_jadid.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_1());
        }
    }

    /// <summary>
    /// Single-request claim for entry d_1. Reward amounts come from gh_1_baz_kardan_map_jadid and
    /// sh_1_baz_kardan_map_jadid.
    /// </summary>
    IEnumerator www_btn_1() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_1");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {
               

                // _d1 is set to 1 whether or not rewards are granted; only this branch changes the
                // totals.
                PlayerPrefs.SetInt("_d1", 1);
                int gh = __decode("__GH");
                gh += gh_1_baz_kardan_map_jadid;
                __code("__GH", gh);
                // Keeps manager in step with the value just handed to __code.
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_1_baz_kardan_map_jadid;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                // The server reported a reply other than "0", so only the notice panel is shown
                // and the flag is recorded.
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d1", 1);
                show_dastavardha();
            }


        }
        else {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Gated on img_sabt_2_hemayat_az_ma showing sprite_sabz.
    /// </summary>
    public void btn_2() {
        if (img_sabt_2_hemayat_az_ma.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_2());
        }
    }

    /// <summary>
    /// Claims d_2 and writes _d2; the amounts come from gh_2_hemayat_az_ma and sh_2_hemayat_az_ma.
    /// </summary>
    IEnumerator www_btn_2() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_2");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            // If the reply is exactly "0", rewards are added; otherwise the branch below runs.
            if (www.text == "0")
            {


                PlayerPrefs.SetInt("_d2", 1);
                int gh = __decode("__GH");
                gh += gh_2_hemayat_az_ma;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_2_hemayat_az_ma;
                __code("__SH", sh);
                manager.shojaat = sh;

                // Called after both totals are written, in both branches.
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d2", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Gated on img_sabt_3_avalin_pardakht showing sprite_sabz.
    /// </summary>
    public void btn_3() {
        if (img_sabt_3_avalin_pardakht.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_3());
        }
    }

    /// <summary>
    /// Claims d_3 with key _d3, adding gh_3_avalin_pardakht and sh_3_avalin_pardakht.
    /// </summary>
    IEnumerator www_btn_3() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_3");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        // The body below runs only once the request has finished, because of the yield above.
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {

               

                PlayerPrefs.SetInt("_d3", 1);
                int gh = __decode("__GH");
                gh += gh_3_avalin_pardakht;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_3_avalin_pardakht;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                // No amounts are added here, so repeated presses that get non-"0" replies leave
                // __GH and __SH unchanged.
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d3", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

   

    /// <summary>
    /// Gated on img_sabt_4_etmam_avalin_moj showing sprite_sabz.
    /// </summary>
    public void btn_4() {
        if (img_sabt_4_etmam_avalin_moj.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_4());
        }
    }

    /// <summary>
    /// Claims d_4 with key _d4, adding gh_4_etmam_moj_1 and sh_4_etmam_moj_1.
    /// </summary>
    IEnumerator www_btn_4() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_4");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {
               

                // Flag first, then the __GH total, then the __SH total: each total is read,
                // increased and written before the next one is touched.
                PlayerPrefs.SetInt("_d4", 1);
                int gh = __decode("__GH");
                gh += gh_4_etmam_moj_1;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_4_etmam_moj_1;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d4", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Gated on img_sabt_5_etmam_panjomin_moj showing sprite_sabz.
    /// </summary>
    public void btn_5() {
        if (img_sabt_5_etmam_panjomin_moj.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_5());
        }
    }

    /// <summary>
    /// Claims d_5 with key _d5, adding gh_5_etmam_moj_5 and sh_5_etmam_moj_5.
    /// </summary>
    IEnumerator www_btn_5() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_5");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            // A reply of "00" or " 0" does not match and is treated as already claimed.
            if (www.text == "0")
            {
                

                PlayerPrefs.SetInt("_d5", 1);
                int gh = __decode("__GH");
                gh += gh_5_etmam_moj_5;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_5_etmam_moj_5;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d5", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Gated on img_sabt_6_etmam_dahomin_moj showing sprite_sabz.
    /// </summary>
    public void btn_6() {
        if (img_sabt_6_etmam_dahomin_moj.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_6());
        }
    }

    /// <summary>
    /// Claims d_6 with key _d6, adding gh_6_etmam_moj_10 and sh_6_etmam_moj_10.
    /// </summary>
    IEnumerator www_btn_6() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_6");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {
               

                PlayerPrefs.SetInt("_d6", 1);
                int gh = __decode("__GH");
                gh += gh_6_etmam_moj_10;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_6_etmam_moj_10;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d6", 1);
                show_dastavardha();
            }


        }
        else
        {
            // Shown for both failure causes; the log line does not say which one occurred.
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Gated on img_sabt_7_etmam_bistomin_moj showing sprite_sabz.
    /// </summary>
    public void btn_7() {
        if (img_sabt_7_etmam_bistomin_moj.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_7());
        }
    }

    /// <summary>
    /// Claims d_7 with key _d7, adding gh_7_etmam_moj_20 and sh_7_etmam_moj_20.
    /// </summary>
    IEnumerator www_btn_7() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_7");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {
                

                PlayerPrefs.SetInt("_d7", 1);
                int gh = __decode("__GH");
                // If gh_7_etmam_moj_20 is zero, the total is written back unchanged but the flag
                // is still set.
                gh += gh_7_etmam_moj_20;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_7_etmam_moj_20;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d7", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Gated on img_sabt_8_etmam_panjahomin_moj showing sprite_sabz.
    /// </summary>
    public void btn_8() {
        if (img_sabt_8_etmam_panjahomin_moj.sprite == sprite_sabz)
        {
           StartCoroutine(www_btn_8());
        }
    }

    /// <summary>
    /// Claims d_8 with key _d8, adding gh_8_etmam_moj_50 and sh_8_etmam_moj_50.
    /// </summary>
    IEnumerator www_btn_8() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_8");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {
                

                PlayerPrefs.SetInt("_d8", 1);
                int gh = __decode("__GH");
                gh += gh_8_etmam_moj_50;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_8_etmam_moj_50;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d8", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Gated on img_sabt_9_etmam_sadomin_moj showing sprite_sabz.
    /// </summary>
    public void btn_9() {
        if (img_sabt_9_etmam_sadomin_moj.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_9());
        }
    }

    /// <summary>
    /// Claims d_9 with key _d9, adding gh_9_etmam_moj_100 and sh_9_etmam_moj_100.
    /// </summary>
    IEnumerator www_btn_9() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_9");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {
                

                PlayerPrefs.SetInt("_d9", 1);
                int gh = __decode("__GH");
                gh += gh_9_etmam_moj_100;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_9_etmam_moj_100;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d9", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Gated on img_sabt_10_divistomin_moj showing sprite_sabz.
    /// </summary>
    public void btn_10() {
        if (img_sabt_10_divistomin_moj.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_10());
            
        }
    }

    /// <summary>
    /// Claims d_10 with key _d10, adding gh_10_etmam_moj_200 and sh_10_etmam_moj_200.
    /// </summary>
    IEnumerator www_btn_10() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_10");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {
                

                PlayerPrefs.SetInt("_d10", 1);
                int gh = __decode("__GH");
                gh += gh_10_etmam_moj_200;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_10_etmam_moj_200;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d10", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

   

    /// <summary>
    /// Gated on img_sabt_11_sisadomin_moj showing sprite_sabz.
    /// </summary>
    public void btn_11() {
        if (img_sabt_11_sisadomin_moj.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_11());
        }
    }

    /// <summary>
    /// Claims d_11 with key _d11, adding gh_11_etmam_moj_300 and sh_11_etmam_moj_300.
    /// </summary>
    IEnumerator www_btn_11() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_11");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {
               

                PlayerPrefs.SetInt("_d11", 1);
                int gh = __decode("__GH");
                gh += gh_11_etmam_moj_300;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_11_etmam_moj_300;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d11", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Gated on img_sabt_12_chaharsadomin_moj showing sprite_sabz.
    /// </summary>
    public void btn_12() {
        if (img_sabt_12_chaharsadomin_moj.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_12());
        }
    }

    /// <summary>
    /// Claims d_12 with key _d12, adding gh_12_etmam_moj_400 and sh_12_etmam_moj_400.
    /// </summary>
    IEnumerator www_btn_12() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_12");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {
               

                PlayerPrefs.SetInt("_d12", 1);
                int gh = __decode("__GH");
                gh += gh_12_etmam_moj_400;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_12_etmam_moj_400;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d12", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Gated on img_sabt_13_ponsadomin_moj showing sprite_sabz.
    /// </summary>
    public void btn_13() {
        if (img_sabt_13_ponsadomin_moj.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_13());
        }
    }

    /// <summary>
    /// Claims d_13 with key _d13, adding gh_13_etmam_moj_500 and sh_13_etmam_moj_500.
    /// </summary>
    IEnumerator www_btn_13() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_13");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {
                

                PlayerPrefs.SetInt("_d13", 1);
                int gh = __decode("__GH");
                gh += gh_13_etmam_moj_500;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_13_etmam_moj_500;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d13", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Gated on img_sabt_14_koshtan_dah_doshman showing sprite_sabz.
    /// </summary>
    public void btn_14() {
        if (img_sabt_14_koshtan_dah_doshman.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_14());
        }
    }

    /// <summary>
    /// Claims d_14 with key _d14, adding gh_14_koshtan_10 and sh_14_koshtan_10.
    /// </summary>
    IEnumerator www_btn_14() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_14");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {
                

                PlayerPrefs.SetInt("_d14", 1);
                int gh = __decode("__GH");
                gh += gh_14_koshtan_10;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_14_koshtan_10;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d14", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Gated on img_sabt_15_koshtan_sad_doshman showing sprite_sabz.
    /// </summary>
    public void btn_15() {
        if (img_sabt_15_koshtan_sad_doshman.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_15());
        }
    }

    /// <summary>
    /// Claims d_15 with key _d15, adding gh_15_koshtan_100 and sh_15_koshtan_100.
    /// </summary>
    IEnumerator www_btn_15() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_15");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {
               

                PlayerPrefs.SetInt("_d15", 1);
                int gh = __decode("__GH");
                gh += gh_15_koshtan_100;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_15_koshtan_100;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d15", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Gated on img_sabt_16_koshtan_pansad_doshman showing sprite_sabz.
    /// </summary>
    public void btn_16() {
        if (img_sabt_16_koshtan_pansad_doshman.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_16());
        }
    }

    /// <summary>
    /// Claims d_16 with key _d16, adding gh_16_koshtan_500 and sh_16_koshtan_500.
    /// </summary>
    IEnumerator www_btn_16() {
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "PROJECT_KEY_PLACEHOLDER");
        form.AddField("v", "d_16");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222") == true)
        {
            print(www.text);

            if (www.text == "0")
            {
               

                PlayerPrefs.SetInt("_d16", 1);
                int gh = __decode("__GH");
                gh += gh_16_koshtan_500;
                __code("__GH", gh);
                manager.ghanimat = gh;
                int sh = __decode("__SH");
                sh += sh_16_koshtan_500;
                __code("__SH", sh);
                manager.shojaat = sh;

                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");

                PlayerPrefs.SetInt("_d16", 1);
                show_dastavardha();
            }


        }
        else
        {
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

    /// <summary>
    /// Starts www_btn_17 only when img_sabt_17_koshtan_hezar_doshman shows the same sprite object
    /// as sprite_sabz; otherwise the press is ignored.
    /// </summary>
    public void btn_17() {
        if (img_sabt_17_koshtan_hezar_doshman.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_17());
        }
    }

   
}
