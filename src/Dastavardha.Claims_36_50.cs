/*
 * Pays out rewards for the entries numbered 35 through 50 after the server approves each one. Each
 * public btn_NN method starts its coroutine only when that entry's image shows sprite_sabz. The
 * coroutine posts the fields p, v (d_NN) and i (the player id from __decode) to
 * url_get_vaziat_dastavard and waits for the reply. A reply of exactly "0" adds that entry's gh_
 * and sh_ amounts to the totals stored under "__GH" and "__SH", copies them into manager, sets the
 * PlayerPrefs flag _dNN to 1 and calls show_dastavardha. Any other reply only sets the flag and
 * shows ghablan_kasb_karde. A failed request, or a missing "id222" key, shows net_ghat_ast.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



public partial class Dastavardha : MonoBehaviour
{
    /// <summary>
    /// Every www_btn_NN below follows this same flow; only the v value, the _dNN PlayerPrefs key
    /// and the gh_/sh_ fields differ, so a new entry needs all three to match.
    /// </summary>
    IEnumerator www_btn_35()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        // The v value tells the server which entry is being claimed; "d_35" pairs with the local
        // key "_d35" used in both reply branches.
        f.AddField("v", "d_35");
        f.AddField("i", __decode("player_id"));
        // A WWW built with a WWWForm sends a POST; yield return suspends the coroutine until the
        // response or an error arrives, so everything after it runs on a later frame.
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            // The comparison is exact and case-sensitive on the raw body, so "0" followed by a
            // space or newline does not match and is handled like any other reply.
            if (www.text == "0")
            {
                // The flag is written before show_dastavardha in both branches, so anything that
                // reads "_d35" from PlayerPrefs during that call already sees 1.
                PlayerPrefs.SetInt("_d35", 1);
                // Read-add-store: if __decode("__GH") yields 500 and gh_35_moj_posht_sar_ham_20 is
                // 20, __code stores 520 and manager.ghanimat becomes 520; plain int addition in
                // C#'s default unchecked context wraps to a negative number past int.MaxValue.
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_35_moj_posht_sar_ham_20;
                __code("__GH", int_coin);
                // Assigning the value just stored keeps manager.ghanimat equal to the stored
                // "__GH" total; without it manager would keep its old value.
                manager.ghanimat = int_coin;

                // The "__SH" total goes through the same read, add, store and copy, independently
                // of the coin step.
                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_35_moj_posht_sar_ham_20;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                // Any body other than "0" lands here, including an empty one; no totals change,
                // but the flag is still set, so this entry reads as claimed locally.
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d35", 1);
                show_dastavardha();

            }
        }
        else
        {
            // No PlayerPrefs are written on this path, so "_d35" keeps its earlier value and the
            // entry can be tried again.
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }

    }

    /// <summary>
    /// The sprite test compares Unity object references, so the coroutine starts only when the
    /// image holds the same sprite_sabz object; any other sprite makes the click do nothing.
    /// </summary>
    public void btn_36()
    {
        if (img_sabt_36_rad_kardan_si_moj_posht_sar_ham.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_36());
        }
    }
    /// <summary>
    /// Entry 36 variant of the flow in www_btn_35: v "d_36", flag "_d36", amounts
    /// gh_36_moj_posht_sar_ham_30 and sh_36_moj_posht_sar_ham_30.
    /// </summary>
    IEnumerator www_btn_36()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_36");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d36", 1);
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_36_moj_posht_sar_ham_30;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_36_moj_posht_sar_ham_30;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d36", 1);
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
    /// Gated on the entry-37 image; the method returns without effect when that image does not show
    /// sprite_sabz.
    /// </summary>
    public void btn_37()
    {
        if (img_sabt_37_rad_kardan_chehel_moj_posht_sar_ham.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_37());
        }
    }
    /// <summary>
    /// Entry 37 variant: v "d_37", flag "_d37", amounts gh_37_moj_posht_sar_ham_40 and
    /// sh_37_moj_posht_sar_ham_40.
    /// </summary>
    IEnumerator www_btn_37()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_37");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            // The coroutine never reads "_d37" before posting, so whether the amounts are paid
            // depends only on the server's reply.
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d37", 1);
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_37_moj_posht_sar_ham_40;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_37_moj_posht_sar_ham_40;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d37", 1);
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
    /// Gated on the entry-38 image, with the same sprite reference test as the other buttons.
    /// </summary>
    public void btn_38()
    {
        if (img_sabt_38_rad_kardan_panjah_moj_posht_sar_ham.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_38());
        }
    }
    /// <summary>
    /// Entry 38 variant: v "d_38", flag "_d38", amounts from gh_38_moj_posht_sar_ham_50 and
    /// sh_38_moj_posht_sar_ham_50.
    /// </summary>
    IEnumerator www_btn_38()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_38");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d38", 1);
                // The read and the store of each total have no yield between them, so entries
                // finishing on different frames each add onto the latest stored total.
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_38_moj_posht_sar_ham_50;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_38_moj_posht_sar_ham_50;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d38", 1);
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
    /// Gated on the entry-39 image; clicks while it shows another sprite are ignored.
    /// </summary>
    public void btn_39()
    {
        if (img_sabt_39_rad_kardan_sad_moj_posht_sar_ham.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_39());
        }
    }
    /// <summary>
    /// Entry 39 variant: v "d_39", flag "_d39", amounts gh_39_moj_posht_sar_ham_100 and
    /// sh_39_moj_posht_sar_ham_100.
    /// </summary>
    IEnumerator www_btn_39()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_39");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d39", 1);
                int int_coin = __decode("__GH");
                // If "__GH" holds 1000 and gh_39_moj_posht_sar_ham_100 is 100, the stored total
                // and manager.ghanimat both become 1100.
                int_coin = int_coin + gh_39_moj_posht_sar_ham_100;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_39_moj_posht_sar_ham_100;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d39", 1);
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
    /// Gated on the entry-40 image, the first of the entries whose fields are named after ghanimat
    /// amounts.
    /// </summary>
    public void btn_40()
    {
        if (img_sabt_40_kharj_kardan_dahezar_ghanimat.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_40());
        }
    }
    /// <summary>
    /// Entry 40 variant: v "d_40", flag "_d40", amounts gh_40_ghanimat_10000 and
    /// sh_40_ghanimat_10000.
    /// </summary>
    IEnumerator www_btn_40()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_40");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        // The "id222" check runs only after the request, so the POST is sent even when that key is
        // absent; only the handling of the reply is skipped.
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d40", 1);
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_40_ghanimat_10000;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_40_ghanimat_10000;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d40", 1);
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
    /// Gated on the entry-41 image.
    /// </summary>
    public void btn_41()
    {
        if (img_sabt_41_kharj_kardan_sadezar_ghanimat.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_41());
        }
    }
    /// <summary>
    /// Entry 41 variant: v "d_41", flag "_d41", amounts gh_41_ghanimat_100000 and
    /// sh_41_ghanimat_100000.
    /// </summary>
    IEnumerator www_btn_41()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_41");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d41", 1);
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_41_ghanimat_100000;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_41_ghanimat_100000;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                // After this branch "_d41" reads 1 even though this run added nothing to either
                // total.
                PlayerPrefs.SetInt("_d41", 1);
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
    /// Gated on the entry-42 image.
    /// </summary>
    public void btn_42()
    {
        if (img_sabt_42_kharj_kardan_devisthezar_ghanimat.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_42());
        }
    }
    /// <summary>
    /// Entry 42 variant: v "d_42", flag "_d42", amounts gh_42_ghanimat_200000 and
    /// sh_42_ghanimat_200000.
    /// </summary>
    IEnumerator www_btn_42()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_42");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d42", 1);
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_42_ghanimat_200000;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_42_ghanimat_200000;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d42", 1);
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
    /// Gated on the entry-43 image.
    /// </summary>
    public void btn_43()
    {
        if (img_sabt_43_kharj_kardan_posadhezar_ghanimat.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_43());
        }
    }
    /// <summary>
    /// Entry 43 variant: v "d_43", flag "_d43", amounts gh_43_ghanimat_500000 and
    /// sh_43_ghanimat_500000.
    /// </summary>
    IEnumerator www_btn_43()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_43");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d43", 1);
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_43_ghanimat_500000;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_43_ghanimat_500000;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d43", 1);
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
    /// Gated on the entry-44 image.
    /// </summary>
    public void btn_44()
    {
        if (img_sabt_44_kharj_kardan_yek_milyoon_ghanimat.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_44());
        }
    }
    /// <summary>
    /// Entry 44 variant: v "d_44", flag "_d44", amounts gh_44_ghanimat_1000000 and
    /// sh_44_ghanimat_1000000.
    /// </summary>
    IEnumerator www_btn_44()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_44");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d44", 1);
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_44_ghanimat_1000000;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_44_ghanimat_1000000;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d44", 1);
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
    /// Gated on the entry-45 image, the first of the entries whose fields are named after shojaat
    /// amounts.
    /// </summary>
    public void btn_45()
    {
        if (img_sabt_45_be_dast_avardan_dahezar_shojaat.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_45());
        }
    }
    /// <summary>
    /// Entry 45 variant: v "d_45", flag "_d45", amounts gh_45_shojaat_10000 and
    /// sh_45_shojaat_10000.
    /// </summary>
    IEnumerator www_btn_45()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_45");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d45", 1);
                int int_coin = __decode("__GH");
                // Every entry adds to both totals; when a gh_ amount is zero, "__GH" keeps its
                // value but is still rewritten through __code.
                int_coin = int_coin + gh_45_shojaat_10000;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_45_shojaat_10000;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d45", 1);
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
    /// Gated on the entry-46 image.
    /// </summary>
    public void btn_46()
    {
        if (img_sabt_46_be_dast_avardan_sadhezar_shojaat.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_46());
        }
    }
    /// <summary>
    /// Entry 46 variant: v "d_46", flag "_d46", amounts gh_46_shojaat_100000 and
    /// sh_46_shojaat_100000.
    /// </summary>
    IEnumerator www_btn_46()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_46");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d46", 1);
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_46_shojaat_100000;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_46_shojaat_100000;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d46", 1);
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
    /// Gated on the entry-47 image.
    /// </summary>
    public void btn_47()
    {
        if (img_sabt_47_be_dast_avardan_divisthezar_shojaat.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_47());
        }
    }
    /// <summary>
    /// Entry 47 variant: v "d_47", flag "_d47", amounts gh_47_shojaat_200000 and
    /// sh_47_shojaat_200000.
    /// </summary>
    IEnumerator www_btn_47()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_47");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d47", 1);
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_47_shojaat_200000;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_47_shojaat_200000;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d47", 1);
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
    /// Gated on the entry-48 image.
    /// </summary>
    public void btn_48()
    {
        if (img_sabt_48_be_dast_avardan_ponsadhezar_shojaat.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_48());
        }
    }
    /// <summary>
    /// Entry 48 variant: v "d_48", flag "_d48", amounts gh_48_shojaat_500000 and
    /// sh_48_shojaat_500000.
    /// </summary>
    IEnumerator www_btn_48()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_48");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d48", 1);
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_48_shojaat_500000;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_48_shojaat_500000;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d48", 1);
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
    /// Gated on the entry-49 image.
    /// </summary>
    public void btn_49()
    {
        if (img_sabt_49_be_dast_avardan_yekmilyoon_shojaat.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_49());
        }
    }
    /// <summary>
    /// Entry 49 variant: v "d_49", flag "_d49", amounts gh_49_shojaat_1000000 and
    /// sh_49_shojaat_1000000.
    /// </summary>
    IEnumerator www_btn_49()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_49");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d49", 1);
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_49_shojaat_1000000;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_49_shojaat_1000000;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d49", 1);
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
    /// Gated on the entry-50 image, the last button handled here.
    /// </summary>
    public void btn_50()
    {
        if (img_sabt_50_be_dast_avardan_dahmilyoon_shojaat.sprite == sprite_sabz)
        {
            StartCoroutine(www_btn_50());
        }
    }
    /// <summary>
    /// Entry 50 variant: v "d_50", flag "_d50", amounts gh_50_shojaat_10000000 and
    /// sh_50_shojaat_10000000.
    /// </summary>
    IEnumerator www_btn_50()
    {
        print(__decode("player_id"));
        WWWForm f = new WWWForm();
        f.AddField("p", "YOUR_PASSWORD");
        f.AddField("v", "d_50");
        f.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d50", 1);
                int int_coin = __decode("__GH");
                int_coin = int_coin + gh_50_shojaat_10000000;
                __code("__GH", int_coin);
                manager.ghanimat = int_coin;

                int int_shojaat = __decode("__SH");
                int_shojaat = int_shojaat + sh_50_shojaat_10000000;
                __code("__SH", int_shojaat);
                manager.shojaat = int_shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d50", 1);
                show_dastavardha();

            }
        }
        else
        {
            // As in every entry, the failure path shows net_ghat_ast, writes nothing and leaves
            // "_d50" unchanged.
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }

    }

    /// <summary>
    /// Every coroutine in this file posts to this address; as a public field it is serialized, so a
    /// value set in the Inspector replaces this initializer.
    /// </summary>
    public string url_get_vaziat_dastavard = "";
    public string url_get_vaziat_dastavard_mosabeghe = "";


}
