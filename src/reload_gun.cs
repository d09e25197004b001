/*
 * Keeps per-weapon ammo counts for the player's weapon controller and saves them in PlayerPrefs.
 * Start reads each weapon's saved count through __decode and splits it into a part capped at the
 * weapon's capacity and a reserve, both kept in private ints. reduce_tir runs once per shot: it
 * takes one round from the capped part, refills it from the reserve when it is empty, plays a
 * sound and saves through __code. click_kheshab_avaz_kardan refills the weapon in hand on request,
 * and LateUpdate turns the counts into "reserve/capped" strings every frame. Weapon slot 5 is
 * never touched here.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Needs PWController with at least ten Weapons entries and pw assigned in the inspector. It also
/// needs a scene object tagged "gamescripts" that carries decode_16, code_16 and get_id_sys
/// components.
/// </summary>
public class reload_gun : MonoBehaviour
{
    /// <summary>
    /// Played by nadshtan_tir, which the cooldown flag limits to once per half second.
    /// </summary>
    public AudioClip tir_khali ;
    /// <summary>
    /// Reload sounds, indexed by weapon slot. Slots 0, 1, 3, 4, 6, 7, 8 and 9 are read, so the
    /// array must reach index 9 or an IndexOutOfRangeException is thrown.
    /// </summary>
    public AudioClip[] ac;
    /// <summary>
    /// Shot sounds, indexed by weapon slot. Every handled slot from 0 to 9 except 5 is read,
    /// including slot 2.
    /// </summary>
    public AudioClip[] ac_shoot;

    /// <summary>
    /// Source of the weapon list and of the slot in hand. Weapons[i].BulletsLeft is read on load
    /// and written back to PlayerPrefs on each shot.
    /// </summary>
    public TPSA_WeaponController PWController;
    /// <summary>
    /// Supplies IsCrouched for choosing the slot in click_kheshab_avaz_kardan. Its
    /// kheshab_avaz_kardan is called whenever a refill actually moves rounds.
    /// </summary>
    public TPSA_PlayerController pw;

    /// <summary>
    /// Each weapon has a pair of counts. The tedad_kol_tir_* value is the reserve, and the
    /// tedad_tir_kheshab_* value is the capped part that shots draw from. Their sum starts equal to
    /// the weapon's BulletsLeft.
    /// </summary>
    int tedad_kol_tir_kolt;
    int tedad_tir_kheshab_kolt;

    int tedad_kol_tir_ak47;
    int tedad_tir_kheshab_ak47;

    int tedad_kol_tir_rpg;
    int tedad_tir_kheshab_rpg;

    int tedad_kol_tir_rpk;
    int tedad_tir_kheshab_rpk;

    int tedad_kol_tir_svd;
    int tedad_tir_kheshab_svd;

    int tedad_kol_tir_j3;
    int tedad_tir_kheshab_j3;

    int tedad_kol_tir_kheybar;
    int tedad_tir_kheshab_kheybar;

    int tedad_kol_tir_narenjakandaz;
    int tedad_tir_kheshab_narenjakandaz;

    int tedad_kol_tir_mp5;
    int tedad_tir_kheshab_mp5;

    /// <summary>
    /// Public "reserve/capped" strings, for example "20/30", rebuilt in LateUpdate and in
    /// delay__start for other code to read.
    /// </summary>
    public string text_kolt;
    public string text_ak47;
    public string text_rpg;
    public string text_rpk;
    public string text_svd;
    public string text_j3;
    public string text_kheybar;
    public string text_narenjak_andaz;
    public string text_mp5;

    /// <summary>
    /// Static, so it is shared by every instance. Start sets it true, and click_kheshab_avaz_kardan
    /// ignores clicks while it is false.
    /// </summary>
    public static  bool active_reload_gun;
    /// <summary>
    /// Cooldown flag for the empty-click sound. delay_active_khali_zadan clears it and sets it
    /// again after 0.5 s.
    /// </summary>
    bool active_khali_zadan;
    /// <summary>
    /// Found by tag in Start. __decode and __code both depend on it, so neither can run before
    /// Start.
    /// </summary>
    GameObject code_decode;

    /// <summary>
    /// Returns the saved integer for a key, or 0. It reads two PlayerPrefs strings, name and name +
    /// "__2", as written by __code. The value is returned only when both decode (with true) to the
    /// same text and that text equals get_id_sys's get(). The number itself comes from decoding the
    /// first string with false.
    /// </summary>
    int __decode(string name)
    {
        string name_2 = name + "__2";
        // Keys that are missing or hold one character or less give 0. Nothing is printed in that
        // case.
        if (PlayerPrefs.GetString(name).Length > 1)
        {
            // __code stores two different encodings under the two keys. If the stored strings are
            // identical, that pairing is not present, so the method prints "ban" and returns 0.
            if (PlayerPrefs.GetString(name) == PlayerPrefs.GetString(name_2))
            {
                print("ban");
                return 0;
            }
            else
            {
                // Both strings are decoded in the true mode. The results are compared with each
                // other and with the get_id_sys value below.
                string t_1 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), true);
                string t_2 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name_2), true);
                // This value comes from another component on the same object; its content is not
                // derived here.
                string t_4 = code_decode.GetComponent<get_id_sys>().get();
                // All three must match. If either stored string differs, the saved count is
                // discarded as 0 and "ban" is printed.
                if (t_1 == t_2 && t_1 == t_4)
                {
                    // int.Parse throws a FormatException if the false-mode decoding is not an
                    // integer string.
                    return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), false));

                }
                else
                {
                    print("ban");
                    return 0;
                }
            }
        }
        // Reached only when the first key is absent or too short.
        return 0;
    }
    /// <summary>
    /// Saves value under two keys: the true-mode encoding under name and the false-mode encoding
    /// under name + "__2". This is the pairing that __decode checks.
    /// </summary>
    void __code(string name, int value)
    {

        string name_2 = name + "__2";
        // Both keys are overwritten on every call. A save between the two SetString calls is not
        // possible from this single-threaded code.
        string key_1 = code_decode.GetComponent<code_16>().code(value.ToString(), true);
        string key_2 = code_decode.GetComponent<code_16>().code(value.ToString(), false);
        PlayerPrefs.SetString(name, key_1);
        PlayerPrefs.SetString(name_2, key_2);


    }
    // Start is called before the first frame update
    void Start()
    {
        // Must come before the __decode calls below, which read components from this object.
        code_decode = GameObject.FindWithTag("gamescripts");
        active_khali_zadan = true;
        active_reload_gun = true;
        // Weapon slots and keys are fixed pairs: 0 kolt, 1 ak47, 2 rpg, 3 rpk, 4 svd, 6 j3, 7
        // kheybar, 8 narenjakandaz, 9 mp5. The same pairs are used in delay__start and reduce_tir.
        PWController.Weapons[0].BulletsLeft = __decode("__b_kolt");
        PWController.Weapons[1].BulletsLeft = __decode("__b_ak47");
        PWController.Weapons[2].BulletsLeft = __decode("__b_rpg");
        PWController.Weapons[3].BulletsLeft = __decode("__b_rpk");
        PWController.Weapons[4].BulletsLeft = __decode("__b_svd");
        // Slot 5 is skipped, so its BulletsLeft keeps whatever the controller set.
        PWController.Weapons[6].BulletsLeft = __decode("__b_j3");
        PWController.Weapons[7].BulletsLeft = __decode("__b_kheybar");
        PWController.Weapons[8].BulletsLeft = __decode("__b_narenjakandaz");
        PWController.Weapons[9].BulletsLeft = __decode("__b_mp5");

        // Splits the loaded count so that the capped part never exceeds capacity. Capacities:
        // slots 0 and 4 hold 7, slots 1, 7 and 9 hold 30, slot 2 holds 1, slot 3 holds 75, slot 6
        // holds 20 and slot 8 holds 6. For example, BulletsLeft 50 gives a capped part of 7 and a
        // reserve of 43.
        if (PWController.Weapons[0].BulletsLeft >= 7)
        {
            tedad_tir_kheshab_kolt = 7;

        }
        else if (PWController.Weapons[0].BulletsLeft < 7 || PWController.Weapons[0].BulletsLeft > 0)
        {
            tedad_tir_kheshab_kolt = PWController.Weapons[0].BulletsLeft;

        }
        else
        {
            tedad_tir_kheshab_kolt = 0;
        }
        // For example, an ak47 count of 12 takes this second branch, so the capped part is 12 and
        // the reserve becomes 0.
        if (PWController.Weapons[1].BulletsLeft >= 30)
        {
            tedad_tir_kheshab_ak47 = 30;

        }
        else if (PWController.Weapons[1].BulletsLeft < 30 || PWController.Weapons[1].BulletsLeft > 0)
        {
            tedad_tir_kheshab_ak47 = PWController.Weapons[1].BulletsLeft;

        }
        else
        {
            tedad_tir_kheshab_ak47 = 0;
        }
        // With a capacity of 1, any positive rpg count loads exactly one round.
        if (PWController.Weapons[2].BulletsLeft >= 1)
        {
            tedad_tir_kheshab_rpg = 1;

        }
        else
        {
            tedad_tir_kheshab_rpg = 0;
        }
        if (PWController.Weapons[3].BulletsLeft >= 75)
        {
            tedad_tir_kheshab_rpk = 75;

        }
        else if (PWController.Weapons[3].BulletsLeft < 75 || PWController.Weapons[3].BulletsLeft > 0)
        {
            tedad_tir_kheshab_rpk = PWController.Weapons[3].BulletsLeft;

        }
        else
        {
            tedad_tir_kheshab_rpk = 0;
        }
        if (PWController.Weapons[4].BulletsLeft >= 7)
        {
            tedad_tir_kheshab_svd = 7;
        }
        else if (PWController.Weapons[4].BulletsLeft < 7 || PWController.Weapons[4].BulletsLeft > 0)
        {
            tedad_tir_kheshab_svd = PWController.Weapons[4].BulletsLeft;
        }
        else
        {
            tedad_tir_kheshab_svd = 0;
        }
        if (PWController.Weapons[6].BulletsLeft >= 20)
        {
            tedad_tir_kheshab_j3 = 20;
        }
        else if (PWController.Weapons[6].BulletsLeft < 20 || PWController.Weapons[6].BulletsLeft > 0)
        {
            tedad_tir_kheshab_j3 = PWController.Weapons[6].BulletsLeft;
        }
        else
        {
            tedad_tir_kheshab_j3 = 0;
        }
        if (PWController.Weapons[7].BulletsLeft >= 30)
        {
            tedad_tir_kheshab_kheybar = 30;
        }
        else if (PWController.Weapons[7].BulletsLeft < 30 || PWController.Weapons[7].BulletsLeft > 0)
        {
            tedad_tir_kheshab_kheybar = PWController.Weapons[7].BulletsLeft;
        }
        else
        {
            tedad_tir_kheshab_kheybar = 0;
        }
        if (PWController.Weapons[8].BulletsLeft >= 6)
        {
            tedad_tir_kheshab_narenjakandaz = 6;
        }
        else if (PWController.Weapons[8].BulletsLeft < 6 || PWController.Weapons[8].BulletsLeft > 0)
        {
            tedad_tir_kheshab_narenjakandaz = PWController.Weapons[8].BulletsLeft;
        }
        else
        {
            tedad_tir_kheshab_narenjakandaz = 0;
        }
        if (PWController.Weapons[9].BulletsLeft >= 30)
        {
            tedad_tir_kheshab_mp5 = 30;
        }
        else if (PWController.Weapons[9].BulletsLeft < 30 || PWController.Weapons[9].BulletsLeft > 0)
        {
            tedad_tir_kheshab_mp5 = PWController.Weapons[9].BulletsLeft;
        }
        else
        {
            tedad_tir_kheshab_mp5 = 0;
        }

        // Whatever the capped part did not take becomes the reserve. For example, an ak47 count of
        // 50 gives 30 capped and a reserve of 20.
        tedad_kol_tir_kolt = PWController.Weapons[0].BulletsLeft - tedad_tir_kheshab_kolt;
        tedad_kol_tir_ak47 = PWController.Weapons[1].BulletsLeft - tedad_tir_kheshab_ak47;
        tedad_kol_tir_rpg = PWController.Weapons[2].BulletsLeft - tedad_tir_kheshab_rpg;
        tedad_kol_tir_rpk = PWController.Weapons[3].BulletsLeft - tedad_tir_kheshab_rpk; ;
        tedad_kol_tir_svd = PWController.Weapons[4].BulletsLeft - tedad_tir_kheshab_svd; ;
        tedad_kol_tir_j3 = PWController.Weapons[6].BulletsLeft - tedad_tir_kheshab_j3;
        tedad_kol_tir_kheybar = PWController.Weapons[7].BulletsLeft - tedad_tir_kheshab_kheybar;
        tedad_kol_tir_narenjakandaz = PWController.Weapons[8].BulletsLeft - tedad_tir_kheshab_narenjakandaz;
        tedad_kol_tir_mp5 = PWController.Weapons[9].BulletsLeft - tedad_tir_kheshab_mp5;

    }

    /// <summary>
    /// Plays the empty-click sound at this object's position, at most once per 0.5 s. Calls that
    /// arrive during the cooldown do nothing.
    /// </summary>
    public void nadshtan_tir()
    {
             if (active_khali_zadan)
        {
            StartCoroutine(delay_active_khali_zadan());
            // The coroutine clears the flag before this line runs, so a second call in the same
            // frame is already blocked.
            AudioSource.PlayClipAtPoint(tir_khali, this.transform.position, 10);
        }
    }

    /// <summary>
    /// Blocks nadshtan_tir for half a second, then allows it again.
    /// </summary>
    IEnumerator delay_active_khali_zadan()
    {
        active_khali_zadan = false;
        yield return new WaitForSeconds(0.5f);

        active_khali_zadan = true;
    }

    /// <summary>
    /// Public entry point that reloads the saved counts through a coroutine instead of inside the
    /// caller's call.
    /// </summary>
    public void __start()
    {
        StartCoroutine(delay__start());
    }
    IEnumerator delay__start()
    {
        // A zero wait still suspends the coroutine, so the rest runs on a later frame.
        yield return new WaitForSeconds(0);


        // Reads the same keys as Start. A failed check gives 0 for that weapon.
        PWController.Weapons[0].BulletsLeft = __decode("__b_kolt");
        PWController.Weapons[1].BulletsLeft = __decode("__b_ak47");
        PWController.Weapons[2].BulletsLeft = __decode("__b_rpg");
        PWController.Weapons[3].BulletsLeft = __decode("__b_rpk");
        PWController.Weapons[4].BulletsLeft = __decode("__b_svd");
        PWController.Weapons[6].BulletsLeft = __decode("__b_j3");
        PWController.Weapons[7].BulletsLeft = __decode("__b_kheybar");
        PWController.Weapons[8].BulletsLeft = __decode("__b_narenjakandaz");
        PWController.Weapons[9].BulletsLeft = __decode("__b_mp5");


         // Unlike Start, the capped parts are left unchanged here and only the reserves are
         // recomputed. For example, a saved 40 with 25 capped gives a reserve of 15.
         tedad_kol_tir_kolt = PWController.Weapons[0].BulletsLeft - tedad_tir_kheshab_kolt;
         tedad_kol_tir_ak47 = PWController.Weapons[1].BulletsLeft - tedad_tir_kheshab_ak47;
         tedad_kol_tir_rpg = PWController.Weapons[2].BulletsLeft - tedad_tir_kheshab_rpg;
         tedad_kol_tir_rpk = PWController.Weapons[3].BulletsLeft - tedad_tir_kheshab_rpk; ;
         tedad_kol_tir_svd = PWController.Weapons[4].BulletsLeft - tedad_tir_kheshab_svd; ;
         tedad_kol_tir_j3 = PWController.Weapons[6].BulletsLeft - tedad_tir_kheshab_j3;
         tedad_kol_tir_kheybar = PWController.Weapons[7].BulletsLeft - tedad_tir_kheshab_kheybar;
         tedad_kol_tir_narenjakandaz = PWController.Weapons[8].BulletsLeft - tedad_tir_kheshab_narenjakandaz;
         tedad_kol_tir_mp5 = PWController.Weapons[9].BulletsLeft - tedad_tir_kheshab_mp5;

        // Updates the strings at once instead of waiting for the next LateUpdate.
        text_kolt = tedad_kol_tir_kolt + "/" + tedad_tir_kheshab_kolt;
        text_ak47 = tedad_kol_tir_ak47 + "/" + tedad_tir_kheshab_ak47;
        text_rpg = tedad_kol_tir_rpg + "/" + tedad_tir_kheshab_rpg;
        text_rpk = tedad_kol_tir_rpk + "/" + tedad_tir_kheshab_rpk;
        text_svd = tedad_kol_tir_svd + "/" + tedad_tir_kheshab_svd;
        text_j3 = tedad_kol_tir_j3 + "/" + tedad_tir_kheshab_j3;
        text_kheybar = tedad_kol_tir_kheybar + "/" + tedad_tir_kheshab_kheybar;
        text_narenjak_andaz = tedad_kol_tir_narenjakandaz + "/" + tedad_tir_kheshab_narenjakandaz;
        text_mp5 = tedad_kol_tir_mp5 + "/" + tedad_tir_kheshab_mp5;

    }

    /// <summary>
    /// Rebuilds every display string once per frame, after Update, so the strings reflect the
    /// counts changed during that frame.
    /// </summary>
    void LateUpdate()
    {
        text_kolt = tedad_kol_tir_kolt + "/" + tedad_tir_kheshab_kolt;
        text_ak47 = tedad_kol_tir_ak47 + "/" + tedad_tir_kheshab_ak47;
        text_rpg = tedad_kol_tir_rpg + "/" + tedad_tir_kheshab_rpg;
        text_rpk = tedad_kol_tir_rpk + "/" + tedad_tir_kheshab_rpk;
        text_svd = tedad_kol_tir_svd + "/" + tedad_tir_kheshab_svd;
        text_j3 = tedad_kol_tir_j3 + "/" + tedad_tir_kheshab_j3;
        text_kheybar = tedad_kol_tir_kheybar + "/" + tedad_tir_kheshab_kheybar;
        text_narenjak_andaz = tedad_kol_tir_narenjakandaz + "/" + tedad_tir_kheshab_narenjakandaz;
        text_mp5 = tedad_kol_tir_mp5 + "/" + tedad_tir_kheshab_mp5;

    }

    /// <summary>
    /// Manual refill for one weapon. The slot is the controller's current index when the player is
    /// standing, or TPSA_PlayerController.save_gun when crouched. Because &amp;&amp; binds tighter
    /// than ||, each condition reads (index match and standing) or (save_gun match and crouched).
    /// Only the first matching branch runs.
    /// </summary>
    public void click_kheshab_avaz_kardan() {

        // Every branch also requires active_reload_gun. While it is false, a click changes nothing
        // and plays no sound.
        if (active_reload_gun && 
            (PWController.GetCurrentWeaponIndex() == 0 && !pw.IsCrouched || TPSA_PlayerController.save_gun == 0 && pw.IsCrouched))
        {
            // The player controller's kheshab_avaz_kardan is called only when there is reserve to
            // move. The reload sound on the next line plays either way.
            if (tedad_kol_tir_kolt > 0)
            {
                pw.kheshab_avaz_kardan();

            }
            AudioSource.PlayClipAtPoint(ac[0], this.transform.position, 10);

            // The capped part is topped up to 7 from the reserve. For example, a reserve of 10
            // with 3 capped becomes a reserve of 6 with 7 capped.
            if (tedad_kol_tir_kolt + tedad_tir_kheshab_kolt >= 7)
            {

                // The amount taken is capacity minus the current capped part, so a full weapon (7
                // capped) takes 0 from the reserve.
                tedad_kol_tir_kolt = tedad_kol_tir_kolt - (7 - tedad_tir_kheshab_kolt);
                tedad_tir_kheshab_kolt = 7;
            }
            else if (tedad_kol_tir_kolt + tedad_tir_kheshab_kolt > 0 && tedad_kol_tir_kolt + tedad_tir_kheshab_kolt < 7)
            {

                // Here the reserve can't fill the weapon, so all of it moves across. For example,
                // a reserve of 2 with 3 capped becomes 5 capped and no reserve.
                tedad_tir_kheshab_kolt = tedad_tir_kheshab_kolt + tedad_kol_tir_kolt;
                tedad_kol_tir_kolt = 0;
            }
        }
        else if (active_reload_gun && 
            (PWController.GetCurrentWeaponIndex() == 1 && !pw.IsCrouched || TPSA_PlayerController.save_gun == 1 && pw.IsCrouched))
        {
            if (tedad_kol_tir_ak47 > 0)
            {
                pw.kheshab_avaz_kardan();
                
            }
            AudioSource.PlayClipAtPoint(ac[1], this.transform.position, 10);
            // Same top-up as slot 0 with a capacity of 30. For example, a reserve of 40 with 12
            // capped becomes a reserve of 22 with 30 capped.
            if (tedad_kol_tir_ak47 + tedad_tir_kheshab_ak47 >= 30)
            {

                tedad_kol_tir_ak47 = tedad_kol_tir_ak47 - (30 - tedad_tir_kheshab_ak47);
                tedad_tir_kheshab_ak47 = 30;
            }
            else if (tedad_kol_tir_ak47 + tedad_tir_kheshab_ak47 > 0 && tedad_kol_tir_ak47 + tedad_tir_kheshab_ak47 < 30)
            {
                tedad_tir_kheshab_ak47 = tedad_tir_kheshab_ak47 + tedad_kol_tir_ak47;
                tedad_kol_tir_ak47 = 0;
            }
        }
        else if (active_reload_gun && 
            (PWController.GetCurrentWeaponIndex() == 2 && !pw.IsCrouched || TPSA_PlayerController.save_gun == 2 && pw.IsCrouched))
        {
        }
        else if (active_reload_gun && 
            (PWController.GetCurrentWeaponIndex() == 3 && !pw.IsCrouched || TPSA_PlayerController.save_gun == 3 && pw.IsCrouched))
        {
            // Slot 2 matched the branch above, which has an empty body. An rpg click therefore
            // ends there with no sound and no refill; the rpg is refilled only in reduce_tir.
            if (tedad_kol_tir_rpk > 0)
            {
                pw.kheshab_avaz_kardan();

            }
            AudioSource.PlayClipAtPoint(ac[3], this.transform.position, 10);
            // A capacity of 75. For example, a reserve of 100 with 50 capped becomes a reserve of
            // 75 with 75 capped.
            if (tedad_kol_tir_rpk + tedad_tir_kheshab_rpk >= 75)
            {

                tedad_kol_tir_rpk = tedad_kol_tir_rpk - (75 - tedad_tir_kheshab_rpk);
                tedad_tir_kheshab_rpk = 75;
            }
            else if (tedad_kol_tir_rpk + tedad_tir_kheshab_rpk > 0 && tedad_kol_tir_rpk + tedad_tir_kheshab_rpk < 75)
            {
                tedad_tir_kheshab_rpk = tedad_tir_kheshab_rpk + tedad_kol_tir_rpk;
                tedad_kol_tir_rpk = 0;
            }
        }
        else if (active_reload_gun && 
            (PWController.GetCurrentWeaponIndex() == 4 && !pw.IsCrouched || TPSA_PlayerController.save_gun == 4 && pw.IsCrouched))
        {

            if (tedad_kol_tir_svd > 0)
            {
                pw.kheshab_avaz_kardan();
                

            }
            AudioSource.PlayClipAtPoint(ac[4], this.transform.position, 10);
            // Same capacity as slot 0, with its own counters and sound ac[4].
            if (tedad_kol_tir_svd + tedad_tir_kheshab_svd >= 7)
            {

                tedad_kol_tir_svd = tedad_kol_tir_svd - (7 - tedad_tir_kheshab_svd);
                tedad_tir_kheshab_svd = 7;
            }
            else if (tedad_kol_tir_svd + tedad_tir_kheshab_svd > 0 && tedad_kol_tir_svd + tedad_tir_kheshab_svd < 7)
            {
                tedad_tir_kheshab_svd = tedad_tir_kheshab_svd + tedad_kol_tir_svd;
                tedad_kol_tir_svd = 0;
            }
        }
        else if (active_reload_gun && 
            (PWController.GetCurrentWeaponIndex() == 6 && !pw.IsCrouched || TPSA_PlayerController.save_gun == 6 && pw.IsCrouched))
        {
            if (tedad_kol_tir_j3 > 0)
            {
                pw.kheshab_avaz_kardan();

            }
            AudioSource.PlayClipAtPoint(ac[6], this.transform.position, 10);
            // A capacity of 20. For example, a reserve of 8 with 5 capped fails the first test (13
            // < 20), so the weapon ends with 13 capped and no reserve.
            if (tedad_kol_tir_j3 + tedad_tir_kheshab_j3 >= 20)
            {

                tedad_kol_tir_j3 = tedad_kol_tir_j3 - (20 - tedad_tir_kheshab_j3);
                tedad_tir_kheshab_j3 = 20;
            }
            else if (tedad_kol_tir_j3 + tedad_tir_kheshab_j3 > 0 && tedad_kol_tir_j3 + tedad_tir_kheshab_j3 < 20)
            {

                tedad_tir_kheshab_j3 = tedad_tir_kheshab_j3 + tedad_kol_tir_j3;
                tedad_kol_tir_j3 = 0;
            }


        }
        else if (active_reload_gun && 
            (PWController.GetCurrentWeaponIndex() == 7 && !pw.IsCrouched || TPSA_PlayerController.save_gun == 7 && pw.IsCrouched))
        {
           
            if (tedad_kol_tir_kheybar > 0)
            {
                pw.kheshab_avaz_kardan();

            }
            AudioSource.PlayClipAtPoint(ac[7], this.transform.position, 10);

            // A capacity of 30, with sound ac[7].
            if (tedad_kol_tir_kheybar + tedad_tir_kheshab_kheybar >= 30)
            {

                tedad_kol_tir_kheybar = tedad_kol_tir_kheybar - (30 - tedad_tir_kheshab_kheybar);
                tedad_tir_kheshab_kheybar = 30;
            }
            else if (tedad_kol_tir_kheybar + tedad_tir_kheshab_kheybar > 0 && tedad_kol_tir_kheybar + tedad_tir_kheshab_kheybar < 30)
            {
                tedad_tir_kheshab_kheybar = tedad_tir_kheshab_kheybar + tedad_kol_tir_kheybar;
                tedad_kol_tir_kheybar = 0;
            }
        }
        else if (active_reload_gun && 
            (PWController.GetCurrentWeaponIndex() == 8 && !pw.IsCrouched || TPSA_PlayerController.save_gun == 8 && pw.IsCrouched))
        {
            if (tedad_kol_tir_narenjakandaz > 0)
            {
                pw.kheshab_avaz_kardan();

            }
            AudioSource.PlayClipAtPoint(ac[8], this.transform.position, 10);

            // A capacity of 6. For example, a reserve of 4 with 1 capped gives 5 capped and no
            // reserve.
            if (tedad_kol_tir_narenjakandaz + tedad_tir_kheshab_narenjakandaz >= 6)
            {
                tedad_kol_tir_narenjakandaz = tedad_kol_tir_narenjakandaz - (6 - tedad_tir_kheshab_narenjakandaz);
                tedad_tir_kheshab_narenjakandaz = 6;
            }
            else if (tedad_kol_tir_narenjakandaz + tedad_tir_kheshab_narenjakandaz > 0 && tedad_kol_tir_narenjakandaz + tedad_tir_kheshab_narenjakandaz < 6)
            {
                tedad_tir_kheshab_narenjakandaz = tedad_tir_kheshab_narenjakandaz + tedad_kol_tir_narenjakandaz;
                tedad_kol_tir_narenjakandaz = 0;
            }
        }
        else if (active_reload_gun &&
            (PWController.GetCurrentWeaponIndex() == 9 && !pw.IsCrouched || TPSA_PlayerController.save_gun == 9 && pw.IsCrouched))
        {
            if (tedad_kol_tir_mp5 > 0)
            {
                pw.kheshab_avaz_kardan();

            }
            AudioSource.PlayClipAtPoint(ac[9], this.transform.position, 10);
            // A capacity of 30, with sound ac[9]. This is the last slot handled; a slot with no
            // branch (such as 5) does nothing.
            if (tedad_kol_tir_mp5 + tedad_tir_kheshab_mp5 >= 30)
            {

                tedad_kol_tir_mp5 = tedad_kol_tir_mp5 - (30 - tedad_tir_kheshab_mp5);
                tedad_tir_kheshab_mp5 = 30;
            }
            else if (tedad_kol_tir_mp5 + tedad_tir_kheshab_mp5 > 0 && tedad_kol_tir_mp5 + tedad_tir_kheshab_mp5 < 30)
            {
                tedad_tir_kheshab_mp5 = tedad_tir_kheshab_mp5 + tedad_kol_tir_mp5;
                tedad_kol_tir_mp5 = 0;
            }
        }

    }

    /// <summary>
    /// Records one shot for the current slot. Unlike the click handler, it uses the controller's
    /// index with no crouch or active_reload_gun check. When the capped part is empty, it refills
    /// it from the reserve and spends one of the refilled rounds in the same call. It ends every
    /// handled slot by saving that weapon's BulletsLeft.
    /// </summary>
    public void reduce_tir()
    {


        // Increments the "tir_c" counter on every call, whatever the slot and whether or not a
        // round was available.
        PlayerPrefs.SetInt("tir_c", PlayerPrefs.GetInt("tir_c") + 1);

  


        if (PWController.GetCurrentWeaponIndex()==0)
        {

            // With rounds loaded, one is spent and the shot sound for that slot plays.
            if (tedad_tir_kheshab_kolt > 0)
            {
                tedad_tir_kheshab_kolt -= 1;
                AudioSource.PlayClipAtPoint(ac_shoot[0], this.transform.position, 10);

            }
            else if (tedad_tir_kheshab_kolt <= 0 && tedad_kol_tir_kolt >= 7)
            {
                // Automatic refill when the capped part is empty. For example, a reserve of 20
                // becomes a reserve of 13, and 7 capped becomes 6 after this shot.
                tedad_tir_kheshab_kolt = 7;
                tedad_kol_tir_kolt -= tedad_tir_kheshab_kolt;
                // The refilled round fired by this same call is removed here.
                tedad_tir_kheshab_kolt -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[0], this.transform.position, 10);
            }
            else if (tedad_tir_kheshab_kolt <= 0  && tedad_kol_tir_kolt < 7 && tedad_kol_tir_kolt > 0)
            {
                // When the reserve is below capacity, all of it is loaded. For example, a reserve
                // of 4 gives 4 capped, then 3 after the shot, with no reserve.
                tedad_tir_kheshab_kolt = tedad_kol_tir_kolt;
                tedad_kol_tir_kolt = 0;
                tedad_tir_kheshab_kolt -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[0], this.transform.position, 10);
            }
            // Runs even when neither branch matched, so a call with nothing left still rewrites
            // the saved value.
            __code("__b_kolt", PWController.Weapons[0].BulletsLeft);

        }
        else if (PWController.GetCurrentWeaponIndex() == 1)
        {
            if (tedad_tir_kheshab_ak47 > 0)
            {
                tedad_tir_kheshab_ak47 -= 1;
               AudioSource.PlayClipAtPoint(ac_shoot[1], this.transform.position, 10);

            }
            else if (tedad_tir_kheshab_ak47 <= 0 && tedad_kol_tir_ak47 >= 30)
            {

                // Same empty-weapon refill with a capacity of 30. For example, a reserve of 45
                // becomes 15, and the capped part goes 30 then 29.
                tedad_tir_kheshab_ak47 = 30;
                tedad_kol_tir_ak47 -= tedad_tir_kheshab_ak47;
                tedad_tir_kheshab_ak47 -= 1;
                pw.kheshab_avaz_kardan();
               AudioSource.PlayClipAtPoint(ac[1], this.transform.position, 10);
            }
            else if (tedad_tir_kheshab_ak47 <= 0 && tedad_kol_tir_ak47 < 30 && tedad_kol_tir_ak47 > 0)
            {
                tedad_tir_kheshab_ak47 = tedad_kol_tir_ak47;
                tedad_kol_tir_ak47 = 0;
                tedad_tir_kheshab_ak47 -= 1;
                pw.kheshab_avaz_kardan();
               AudioSource.PlayClipAtPoint(ac[1], this.transform.position, 10);
            }


            // Saves slot 1's BulletsLeft under the ak47 key pair.
            __code("__b_ak47", PWController.Weapons[1].BulletsLeft);
        }

        else if (PWController.GetCurrentWeaponIndex() == 2)
        {
            // The rpg has no partial-reserve branch, because with a capacity of 1 any positive
            // reserve meets the ">= 1" test.
            if (tedad_tir_kheshab_rpg > 0)
            {
                tedad_tir_kheshab_rpg -= 1;
                AudioSource.PlayClipAtPoint(ac_shoot[2], this.transform.position, 10);

            }
            else if (tedad_tir_kheshab_rpg <= 0 && tedad_kol_tir_rpg >= 1)
            {

                // Loads and fires the single round in one step. For example, a reserve of 3
                // becomes 2 and the capped part returns to 0.
                tedad_tir_kheshab_rpg = 1;
                tedad_kol_tir_rpg -= tedad_tir_kheshab_rpg;
                tedad_tir_kheshab_rpg -= 1;
                // Unlike other slots, this refill plays the shot sound rather than a reload sound
                // and does not call kheshab_avaz_kardan.
                AudioSource.PlayClipAtPoint(ac_shoot[2], this.transform.position, 10);
            }

            __code("__b_rpg", PWController.Weapons[2].BulletsLeft);
            

        }
        else if (PWController.GetCurrentWeaponIndex() == 3)
        {
            if (tedad_tir_kheshab_rpk > 0)
            {
                tedad_tir_kheshab_rpk -= 1;
                AudioSource.PlayClipAtPoint(ac_shoot[3], this.transform.position, 10);

            }
            else if (tedad_tir_kheshab_rpk <= 0 && tedad_kol_tir_rpk >= 75)
            {

                // A capacity of 75. For example, a reserve of 80 becomes 5, with 74 capped after
                // the shot.
                tedad_tir_kheshab_rpk = 75;
                tedad_kol_tir_rpk -= tedad_tir_kheshab_rpk;
                tedad_tir_kheshab_rpk -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[3], this.transform.position, 10);
            }
            else if (tedad_tir_kheshab_rpk <= 0 && tedad_kol_tir_rpk < 75 && tedad_kol_tir_rpk > 0)
            {
                tedad_tir_kheshab_rpk = tedad_kol_tir_rpk;
                tedad_kol_tir_rpk = 0;
                tedad_tir_kheshab_rpk -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[3], this.transform.position, 10);
            }

            __code("__b_rpk", PWController.Weapons[3].BulletsLeft);


        }
        else if (PWController.GetCurrentWeaponIndex() == 4)
        {
            // Same rules as slot 0 with a capacity of 7, using ac_shoot[4] and ac[4].
            if (tedad_tir_kheshab_svd > 0)
            {
                tedad_tir_kheshab_svd -= 1;
                AudioSource.PlayClipAtPoint(ac_shoot[4], this.transform.position, 10);

            }
            else if (tedad_tir_kheshab_svd <= 0 && tedad_kol_tir_svd >= 7)
            {

                tedad_tir_kheshab_svd = 7;
                tedad_kol_tir_svd -= tedad_tir_kheshab_svd;
                tedad_tir_kheshab_svd -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[4], this.transform.position, 10);
            }
            else if (tedad_tir_kheshab_svd <= 0 && tedad_kol_tir_svd < 7 && tedad_kol_tir_svd > 0)
            {
                tedad_tir_kheshab_svd = tedad_kol_tir_svd;
                tedad_kol_tir_svd = 0;
                tedad_tir_kheshab_svd -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[4], this.transform.position, 10);
            }

            __code("__b_svd", PWController.Weapons[4].BulletsLeft);
        }
        else if (PWController.GetCurrentWeaponIndex() == 6)
        {
            // A capacity of 20. For example, a reserve of 25 refills to 20 capped, leaving a
            // reserve of 5, and this shot brings the capped part to 19.
            if (tedad_tir_kheshab_j3 > 0)
            {
                tedad_tir_kheshab_j3 -= 1;
                AudioSource.PlayClipAtPoint(ac_shoot[6], this.transform.position, 10);

            }
            else if (tedad_tir_kheshab_j3 <= 0 && tedad_kol_tir_j3 >= 20)
            {

                tedad_tir_kheshab_j3 = 20;
                tedad_kol_tir_j3 -= tedad_tir_kheshab_j3;
                tedad_tir_kheshab_j3 -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[6], this.transform.position, 10);
            }
            else if (tedad_tir_kheshab_j3 <= 0 && tedad_kol_tir_j3 < 20 && tedad_kol_tir_j3 > 0)
            {
                tedad_tir_kheshab_j3 = tedad_kol_tir_j3;
                tedad_kol_tir_j3 = 0;
                tedad_tir_kheshab_j3 -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[6], this.transform.position, 10);
            }


            __code("__b_j3", PWController.Weapons[6].BulletsLeft);

        }
        else if (PWController.GetCurrentWeaponIndex() == 7)
        {
            // A capacity of 30, using slot 7's sounds and counters.
            if (tedad_tir_kheshab_kheybar > 0)
            {
                tedad_tir_kheshab_kheybar -= 1;
                AudioSource.PlayClipAtPoint(ac_shoot[7], this.transform.position, 10);

            }
            else if (tedad_tir_kheshab_kheybar <= 0 && tedad_kol_tir_kheybar >= 30)
            {

                tedad_tir_kheshab_kheybar = 30;
                tedad_kol_tir_kheybar -= tedad_tir_kheshab_kheybar;
                tedad_tir_kheshab_kheybar -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[7], this.transform.position, 10);
            }
            else if (tedad_tir_kheshab_kheybar <= 0 && tedad_kol_tir_kheybar < 30 && tedad_kol_tir_kheybar > 0)
            {
                tedad_tir_kheshab_kheybar = tedad_kol_tir_kheybar;
                tedad_kol_tir_kheybar = 0;
                tedad_tir_kheshab_kheybar -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[7], this.transform.position, 10);
            }

            __code("__b_kheybar", PWController.Weapons[7].BulletsLeft);

        }
        else if (PWController.GetCurrentWeaponIndex() == 8)
        {
            // A capacity of 6. For example, a reserve of 2 becomes 2 capped and then 1 after the
            // shot.
            if (tedad_tir_kheshab_narenjakandaz > 0)
            {
                tedad_tir_kheshab_narenjakandaz -= 1;
                AudioSource.PlayClipAtPoint(ac_shoot[8], this.transform.position, 10);

            }
            else if (tedad_tir_kheshab_narenjakandaz <= 0 && tedad_kol_tir_narenjakandaz >= 6)
            {

                tedad_tir_kheshab_narenjakandaz = 6;
                tedad_kol_tir_narenjakandaz -= tedad_tir_kheshab_narenjakandaz;
                tedad_tir_kheshab_narenjakandaz -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[8], this.transform.position, 10);
            }
            else if (tedad_tir_kheshab_narenjakandaz <= 0 && tedad_kol_tir_narenjakandaz < 6 && tedad_kol_tir_narenjakandaz > 0)
            {
                tedad_tir_kheshab_narenjakandaz = tedad_kol_tir_narenjakandaz;
                tedad_kol_tir_narenjakandaz = 0;
                tedad_tir_kheshab_narenjakandaz -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[8], this.transform.position, 10);
            }


            __code("__b_narenjakandaz", PWController.Weapons[8].BulletsLeft);
        }
        else if (PWController.GetCurrentWeaponIndex() == 9)
        {
            // A capacity of 30. This is the last slot handled, and indices with no branch change
            // nothing and save nothing.
            if (tedad_tir_kheshab_mp5 > 0)
            {
                tedad_tir_kheshab_mp5 -= 1;
                AudioSource.PlayClipAtPoint(ac_shoot[9], this.transform.position, 10);

            }
            else if (tedad_tir_kheshab_mp5 <= 0 && tedad_kol_tir_mp5 >= 30)
            {

                tedad_tir_kheshab_mp5 = 30;
                tedad_kol_tir_mp5 -= tedad_tir_kheshab_mp5;
                tedad_tir_kheshab_mp5 -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[9], this.transform.position, 10);
            }
            else if (tedad_tir_kheshab_mp5 <= 0 && tedad_kol_tir_mp5 < 30  && tedad_kol_tir_mp5 > 0)
            {
                // Loads the whole reserve below 30. For example, a reserve of 12 gives 11 capped
                // after this shot.
                tedad_tir_kheshab_mp5 = tedad_kol_tir_mp5;
                tedad_kol_tir_mp5 = 0;
                tedad_tir_kheshab_mp5 -= 1;
                pw.kheshab_avaz_kardan();
                AudioSource.PlayClipAtPoint(ac[9], this.transform.position, 10);
            }


            // Saves slot 9's BulletsLeft under the mp5 key pair, in the same two-key form that
            // __decode reads back.
            __code("__b_mp5", PWController.Weapons[9].BulletsLeft);
        }



    }
}
