/*
 * Handles claim buttons for a series of numbered rewards, each claimed through a server round trip
 * before any local total changes. A public btn_N method checks that its img_sabt_N image currently
 * shows sprite_sabz and, if so, starts the matching www_btn_N coroutine. Each coroutine posts a
 * form carrying a fixed key, the tag d_N and the decoded player_id to url_get_vaziat_dastavard,
 * then waits for the reply. On a reply of exactly "0" it sets the PlayerPrefs flag _dN, adds its
 * gh_ and sh_ amounts to the values stored under __GH and __SH, copies them into manager and calls
 * show_dastavardha; any other successful reply only sets the flag and shows ghablan_kasb_karde.
 * All coroutines share those stored totals, the two manager fields and the popups net_ghat_ast and
 * ghablan_kasb_karde.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Dastavardha : MonoBehaviour {

	/// <summary>
	/// Claim coroutine for reward 17; every www_btn_N below follows the same steps and differs only
	/// in the d_N tag, the _dN flag and the gh_/sh_ amounts it adds.
	/// </summary>
	IEnumerator www_btn_17 ()
	{
        // Logs the decoded player id to the Unity console before the request is built; it has no
        // effect on the request itself.
        print(__decode("player_id"));
        // The form is sent as a POST body because a WWWForm is passed to the WWW constructor.
        WWWForm form = new WWWForm();
        // Field p carries the fixed key string, v names which reward is being checked, and i
        // identifies the player; the server reply is read only as text below.
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_17");
        form.AddField("i", __decode("player_id"));
        // Creating the WWW starts the request right away; the coroutine does not touch the
        // response until the yield below resumes.
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        // Both parts must hold for any reply handling: no transport error, and the PlayerPrefs key
        // id222 must exist. If id222 is missing, the request has still been sent, but the code
        // falls through to the connection popup as if the network had failed.
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            // Only the exact text "0" grants the reward; any other body, including an empty one or
            // a "0" with trailing whitespace, takes the already-claimed branch.
            if (www.text == "0")
            {
                // The _d17 flag is written before the totals, so it is set even if a later step in
                // this branch throws.
                PlayerPrefs.SetInt("_d17", 1);
                // Read-modify-write of the stored total: for example, a stored value of 300 plus a
                // gh_17_koshtan_1000 of 50 gives 350, which is written back under __GH and copied
                // to manager.ghanimat. No bounds check is applied, so the int sum wraps if it
                // passes int.MaxValue.
                int ghanimat = __decode("__GH");
                ghanimat += gh_17_koshtan_1000;
                __code("__GH", ghanimat);
                // Keeps the in-memory manager value equal to what was just stored, so later code
                // reading manager sees the new total without decoding again.
                manager.ghanimat = ghanimat;

                // Same pattern for the second total: decode __SH, add sh_17_koshtan_1000, store
                // it, then mirror it into manager.shojaat.
                int shojaat = __decode("__SH");
                shojaat += sh_17_koshtan_1000;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                // Called only after both totals and both manager fields have been updated.
                show_dastavardha();
            }
            else
            {
                // Reached when the server answered successfully but not with "0"; the
                // ghablan_kasb_karde object is activated and nothing is added to either total.
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                // The local flag is still set to 1 here, so after any successful reply _d17 ends
                // up as 1 whichever branch ran.
                PlayerPrefs.SetInt("_d17", 1);
                show_dastavardha();
            }
        }
        else
        {
            // Reached on a transport error or a missing id222 key; no PlayerPrefs flag or total is
            // changed, so a later tap retries the whole request.
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

	/// <summary>
	/// Button handler for reward 18; it does nothing unless its image is showing sprite_sabz.
	/// </summary>
	public void btn_18 ()
	{
		// Compares Sprite object references, not image content, so it passes only when this exact
		// sprite asset is assigned to the image.
		if (img_sabt_18_koshtan_dohezar_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_18 ());
		}
	}

    /// <summary>
    /// Claim coroutine for reward 18: posts tag d_18, and on a "0" reply sets _d18 and adds
    /// gh_18_koshtan_2000 and sh_18_koshtan_2000.
    /// </summary>
    IEnumerator www_btn_18 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_18");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                // The flag is written first, then each total is decoded, increased and stored
                // again, and the manager field is overwritten with the stored value.
                PlayerPrefs.SetInt("_d18", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_18_koshtan_2000;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_18_koshtan_2000;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                // A non-"0" reply shows the popup and sets _d18 without changing either total.
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d18", 1);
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
	/// Handler for reward 19; the coroutine starts only while img_sabt_19_koshtan_panjhezar_doshman
	/// shows sprite_sabz.
	/// </summary>
	public void btn_19 ()
	{
		if (img_sabt_19_koshtan_panjhezar_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_19 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 19, sending tag d_19 and crediting gh_19_koshtan_5000 and
	/// sh_19_koshtan_5000 only on a "0" reply.
	/// </summary>
	IEnumerator www_btn_19 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_19");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        // The same two-part gate: a request error or a missing id222 key both lead to
        // net_ghat_ast.
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d19", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_19_koshtan_5000;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_19_koshtan_5000;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d19", 1);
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
	/// Handler for reward 20, gated on img_sabt_20_koshtan_dahhezar_doshman showing sprite_sabz.
	/// </summary>
	public void btn_20 ()
	{
		if (img_sabt_20_koshtan_dahhezar_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_20 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 20 (tag d_20, flag _d20), crediting gh_20_koshtan_10000 and
	/// sh_20_koshtan_10000.
	/// </summary>
	IEnumerator www_btn_20 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_20");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                // The sum is computed from the freshly decoded stored value, not from
                // manager.ghanimat, so the stored value is what accumulates.
                PlayerPrefs.SetInt("_d20", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_20_koshtan_10000;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_20_koshtan_10000;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d20", 1);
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
	/// Handler for reward 21, gated on img_sabt_21_nabood_kardan_yek_tank_doshman showing
	/// sprite_sabz.
	/// </summary>
	public void btn_21 ()
	{
		if (img_sabt_21_nabood_kardan_yek_tank_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_21 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 21 (tag d_21, flag _d21), adding gh_21_tank_doshman_1 and
	/// sh_21_tank_doshman_1.
	/// </summary>
	IEnumerator www_btn_21 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_21");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d21", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_21_tank_doshman_1;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_21_tank_doshman_1;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d21", 1);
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
	/// Handler for reward 22, gated on img_sabt_22_nabood_kardan_panj_tank_doshman showing
	/// sprite_sabz.
	/// </summary>
	public void btn_22 ()
	{
		if (img_sabt_22_nabood_kardan_panj_tank_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_22 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 22 (tag d_22, flag _d22), adding gh_22_tank_doshman_5 and
	/// sh_22_tank_doshman_5.
	/// </summary>
	IEnumerator www_btn_22 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_22");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d22", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_22_tank_doshman_5;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_22_tank_doshman_5;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d22", 1);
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
	/// Handler for reward 23, gated on img_sabt_23_nabood_kardan_dah_tank_doshman showing
	/// sprite_sabz.
	/// </summary>
	public void btn_23 ()
	{
		if (img_sabt_23_nabood_kardan_dah_tank_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_23 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 23 (tag d_23, flag _d23), adding gh_23_tank_doshman_10 and
	/// sh_23_tank_doshman_10.
	/// </summary>
	IEnumerator www_btn_23 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_23");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d23", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_23_tank_doshman_10;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_23_tank_doshman_10;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d23", 1);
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
	/// Handler for reward 24, gated on img_sabt_24_nabood_kardan_panjah_tank_doshman showing
	/// sprite_sabz.
	/// </summary>
	public void btn_24 ()
	{
		if (img_sabt_24_nabood_kardan_panjah_tank_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_24 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 24 (tag d_24, flag _d24), adding gh_24_tank_doshman_50 and
	/// sh_24_tank_doshman_50.
	/// </summary>
	IEnumerator www_btn_24 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_24");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d24", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_24_tank_doshman_50;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_24_tank_doshman_50;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d24", 1);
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
	/// Handler for reward 25, gated on img_sabt_25_nabood_kardan_sad_tank_doshman showing
	/// sprite_sabz.
	/// </summary>
	public void btn_25 ()
	{
		if (img_sabt_25_nabood_kardan_sad_tank_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_25 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 25 (tag d_25, flag _d25), adding gh_25_tank_doshman_100 and
	/// sh_25_tank_doshman_100.
	/// </summary>
	IEnumerator www_btn_25 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_25");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d25", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_25_tank_doshman_100;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_25_tank_doshman_100;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d25", 1);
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
	/// Handler for reward 26, gated on img_sabt_26_nabood_kardan_ponsad_tank_doshman showing
	/// sprite_sabz.
	/// </summary>
	public void btn_26 ()
	{
		if (img_sabt_26_nabood_kardan_ponsad_tank_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_26 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 26 (tag d_26, flag _d26), adding gh_26_tank_doshman_500 and
	/// sh_26_tank_doshman_500.
	/// </summary>
	IEnumerator www_btn_26 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_26");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d26", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_26_tank_doshman_500;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_26_tank_doshman_500;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d26", 1);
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
	/// Handler for reward 27, gated on img_sabt_27_nabood_kardan_hezar_tank_doshman showing
	/// sprite_sabz.
	/// </summary>
	public void btn_27 ()
	{
		if (img_sabt_27_nabood_kardan_hezar_tank_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_27 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 27 (tag d_27, flag _d27), adding gh_27_tank_doshman_1000 and
	/// sh_27_tank_doshman_1000.
	/// </summary>
	IEnumerator www_btn_27 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_27");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d27", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_27_tank_doshman_1000;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_27_tank_doshman_1000;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d27", 1);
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
	/// Handler for reward 28, gated on img_sabt_28_nabood_kardan_panjhezar_tank_doshman showing
	/// sprite_sabz.
	/// </summary>
	public void btn_28 ()
	{
		if (img_sabt_28_nabood_kardan_panjhezar_tank_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_28 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 28 (tag d_28, flag _d28), adding gh_28_tank_doshman_5000 and
	/// sh_28_tank_doshman_5000.
	/// </summary>
	IEnumerator www_btn_28 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_28");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d28", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_28_tank_doshman_5000;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_28_tank_doshman_5000;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d28", 1);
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
	/// Handler for reward 29, gated on img_sabt_29_hed_shoot_sad_doshman showing sprite_sabz.
	/// </summary>
	public void btn_29 ()
	{
		if (img_sabt_29_hed_shoot_sad_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_29 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 29 (tag d_29, flag _d29), adding gh_29_head_shoot_100 and
	/// sh_29_head_shoot_100.
	/// </summary>
	IEnumerator www_btn_29 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_29");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d29", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_29_head_shoot_100;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_29_head_shoot_100;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d29", 1);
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
	/// Handler for reward 30, gated on img_sabt_30_hed_shoot_divist_doshman showing sprite_sabz.
	/// </summary>
	public void btn_30 ()
	{
		if (img_sabt_30_hed_shoot_divist_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_30 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 30 (tag d_30, flag _d30), adding gh_30_head_shoot_200 and
	/// sh_30_head_shoot_200.
	/// </summary>
	IEnumerator www_btn_30 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_30");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d30", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_30_head_shoot_200;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_30_head_shoot_200;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d30", 1);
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
	/// Handler for reward 31, gated on img_sabt_31_hed_shoot_ponsad_doshman showing sprite_sabz.
	/// </summary>
	public void btn_31 ()
	{
		if (img_sabt_31_hed_shoot_ponsad_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_31 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 31 (tag d_31, flag _d31), adding gh_31_head_shoot_500 and
	/// sh_31_head_shoot_500.
	/// </summary>
	IEnumerator www_btn_31 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_31");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d31", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_31_head_shoot_500;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_31_head_shoot_500;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d31", 1);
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
	/// Handler for reward 32, gated on img_sabt_32_hed_shoot_hezar_doshman showing sprite_sabz.
	/// </summary>
	public void btn_32 ()
	{
		if (img_sabt_32_hed_shoot_hezar_doshman.sprite == sprite_sabz) {
			StartCoroutine (www_btn_32 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 32 (tag d_32, flag _d32), adding gh_32_head_shoot_1000 and
	/// sh_32_head_shoot_1000.
	/// </summary>
	IEnumerator www_btn_32 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_32");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d32", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_32_head_shoot_1000;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_32_head_shoot_1000;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d32", 1);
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
	/// Handler for reward 33, gated on img_sabt_33_rad_kardan_panj_moj_posht_sar_ham showing
	/// sprite_sabz.
	/// </summary>
	public void btn_33 ()
	{
		if (img_sabt_33_rad_kardan_panj_moj_posht_sar_ham.sprite == sprite_sabz) {
			StartCoroutine (www_btn_33 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 33 (tag d_33, flag _d33), adding gh_33_moj_posht_sar_ham_5 and
	/// sh_33_moj_posht_sar_ham_5.
	/// </summary>
	IEnumerator www_btn_33 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_33");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d33", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_33_moj_posht_sar_ham_5;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_33_moj_posht_sar_ham_5;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d33", 1);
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
	/// Handler for reward 34, gated on img_sabt_34_rad_kardan_dah_moj_posht_sar_ham showing
	/// sprite_sabz.
	/// </summary>
	public void btn_34 ()
	{
		if (img_sabt_34_rad_kardan_dah_moj_posht_sar_ham.sprite == sprite_sabz) {
			StartCoroutine (www_btn_34 ());
		}
	}

	/// <summary>
	/// Claim coroutine for reward 34 (tag d_34, flag _d34), adding gh_34_moj_posht_sar_ham_10 and
	/// sh_34_moj_posht_sar_ham_10.
	/// </summary>
	IEnumerator www_btn_34 ()
	{
        print(__decode("player_id"));
        WWWForm form = new WWWForm();
        form.AddField("p", "YOUR_APP_KEY");
        form.AddField("v", "d_34");
        form.AddField("i", __decode("player_id"));
        WWW www = new WWW(url_get_vaziat_dastavard, form);
        yield return www;
        if (string.IsNullOrEmpty(www.error) && PlayerPrefs.HasKey("id222"))
        {
            print(www.text);
            if (www.text == "0")
            {
                PlayerPrefs.SetInt("_d34", 1);
                int ghanimat = __decode("__GH");
                ghanimat += gh_34_moj_posht_sar_ham_10;
                __code("__GH", ghanimat);
                manager.ghanimat = ghanimat;

                int shojaat = __decode("__SH");
                shojaat += sh_34_moj_posht_sar_ham_10;
                __code("__SH", shojaat);
                manager.shojaat = shojaat;
                show_dastavardha();
            }
            else
            {
                ghablan_kasb_karde.gameObject.SetActive(true);
                print("ghablan daryaft karde ... ");
                PlayerPrefs.SetInt("_d34", 1);
                show_dastavardha();
            }
        }
        else
        {
            // As in every coroutine here, a failed request leaves _d34 unset, so the claim can be
            // tried again.
            net_ghat_ast.gameObject.SetActive(true);
            print("moshkel");
        }
    }

	/// <summary>
	/// Handler for reward 35, gated on img_sabt_35_rad_kardan_bist_moj_posht_sar_ham showing
	/// sprite_sabz before www_btn_35 is started.
	/// </summary>
	public void btn_35 ()
	{
		if (img_sabt_35_rad_kardan_bist_moj_posht_sar_ham.sprite == sprite_sabz) {
			StartCoroutine (www_btn_35 ());
		}
	}

	
}
