/*
 * Handles an enemy being hit and dying. tir_khordan counts body hits against a kill threshold that
 * LateUpdate copies each frame from TPSA_WeaponController, shrinks the health bar navar_khoon, and
 * then either plays a short hit reaction or kills the enemy. head_shoot kills at once, and
 * komak_havaee kills after a 1.2 s delay. A kill stops navigation, colliders and the
 * tir_zadan_doshman shooter, sets a random death animator parameter, raises static counters on
 * manager and a persistent PlayerPrefs counter through __decode/__code, and then swaps the enemy
 * for a ragdoll. The PlayerPrefs helpers read code_decode, which Start finds by the "gamescripts"
 * tag, so no kill path can run before Start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;

public class doshman_deed : MonoBehaviour
{
    public TPSA_PlayerController tpsa_player;
    /// <summary>
    /// Overwritten in every LateUpdate from the static weapon value, so any value set in the
    /// Inspector lasts only until the first frame.
    /// </summary>
    public int tedad_tir_koshtan;
    /// <summary>
    /// Hits taken so far. When it reaches tedad_tir_koshtan, the enemy dies.
    /// </summary>
    int counter_tir;
    public Transform navar_khoon;
    /// <summary>
    /// Full bar width captured in Start. tir_khordan scales from this value, so repeated hits don't
    /// compound the shrinking.
    /// </summary>
    float andaze_navar_khoon;
    /// <summary>
    /// Static, so one value is shared by every enemy. Ids 2 and 4 make tir_khordan kill in a single
    /// hit.
    /// </summary>
    public static int gun_id;
    /// <summary>
    /// Set on the body-hit and delayed kill paths. set_anim_tir_khordan checks it so it won't
    /// restore movement to a dead enemy.
    /// </summary>
    public bool deed;
    public GameObject _ragdoll;
    /// <summary>
    /// One-shot guard that lets ijad_ragdoll spawn a ragdoll only once, even if several kill paths
    /// run before the object is gone.
    /// </summary>
    bool ijad_reg;
    GameObject code_decode;

    /// <summary>
    /// Reads the pair stored under name and name+"__2". Returns 0 when the first entry has one
    /// character or fewer, when both entries are equal, or when decoding either one with flag true
    /// doesn't equal get_id_sys().get(). Otherwise it parses the flag-false decode of the first
    /// entry, and int.Parse throws if that text isn't a number.
    /// </summary>
    int __decode(String name)
    {
        string a = name + "__2";
        if (PlayerPrefs.GetString(name).Length > 1)
        {

            // __code writes the two entries with different flags, so identical strings mean the
            // pair did not come from __code. The pair is rejected.
            if (PlayerPrefs.GetString(name) == PlayerPrefs.GetString(a))
            {
                print("ban");
                return 0;
            }
            string b = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), true);
            string c = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(a), true);
            // Both flag-true decodes must equal the value get_id_sys returns, which ties the
            // stored number to that value.
            string id_sahh = code_decode.GetComponent<get_id_sys>().get();
            if (b == c && b == id_sahh)
            {
                return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), false));
            }
            else
            {
                print("ban");
                return 0;
            }
        }
        return 0;
    }
    /// <summary>
    /// Writes the flag-true encoding under name and the flag-false encoding under name+"__2", the
    /// pair __decode expects. Callers do read-modify-write, so a failed check in __decode restarts
    /// the counter at 1.
    /// </summary>
    void __code(String name, int value)
    {


        string c = name + "__2";
        string a = code_decode.GetComponent<code_16>().code(value.ToString(), true);
        string b = code_decode.GetComponent<code_16>().code(value.ToString(), false);

        PlayerPrefs.SetString(name, a);
        PlayerPrefs.SetString(c, b);



    }

    // Use this for initialization
    void Start()
    {
        ijad_reg = true;
        // Must run before any kill path, because __decode and __code dereference code_decode.
        code_decode = GameObject.FindWithTag("gamescripts");
        deed = false;
        counter_tir = 0;
        // Captured before any hit can shrink the bar.
        andaze_navar_khoon = navar_khoon.localScale.x;
    }
    void LateUpdate()
    {
        // The threshold follows whatever the weapon controller currently holds, so a change
        // between hits shifts how many more hits are needed.
        tedad_tir_koshtan = TPSA_WeaponController.tedad_tir_doshman_for_koshtan;
    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetKeyDown(KeyCode.P))
        {

        }

    }

    /// <summary>
    /// Every 2 seconds, calls head_shoot and restarts itself. The first call destroys this object
    /// through ijad_ragdoll.
    /// </summary>
    IEnumerator delay_sheet()
    {

        yield return new WaitForSeconds(2);

        head_shoot();
        StartCoroutine(delay_sheet());
    }

    /// <summary>
    /// Instant kill. Unlike the other kill paths, it does not check counter_tir or set deed, and it
    /// increments both the "t_h_d" and "t_d" persistent counters.
    /// </summary>
    public void head_shoot()
    {
        __code("t_h_d", __decode("t_h_d") + 1);

        // The temporary streak counter only grows here. tir_khordan and delay_komak_havaee fold it
        // into the best streak and reset it.
        manager.counter_temp_head_shoot_posht_sar_ham++;
        manager.counter_head_shoot++;


        manager.counter_koshtan++;

        __code("t_d", __decode("t_d") + 1);

        navar_khoon.gameObject.SetActive(false);

        // The agent may be missing, so it is checked before Stop and disable.
        if (GetComponent<UnityEngine.AI.NavMeshAgent>() && GetComponent<UnityEngine.AI.NavMeshAgent>().enabled)
        {
            GetComponent<UnityEngine.AI.NavMeshAgent>().Stop();
            GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = false;
        }

        // Both colliders are turned off so the dead enemy no longer takes hits.
        GetComponent<Collider>().enabled = false;
        GetComponent<BoxCollider>().enabled = false;
        GetComponent<tir_zadan_doshman>().active = false;
        GetComponent<tir_zadan_doshman>().muzeel.gameObject.SetActive(false);



        // The integer Random.Range(1, 3) returns 1 or 2, so this path picks only "_to_deed" or
        // "__to_deed", never "to_deed".
        if (UnityEngine.Random.Range(1, 3) == 1)
        {
            GetComponent<Animator>().SetInteger("_to_deed", 1);
        }
        else
        {
            GetComponent<Animator>().SetInteger("__to_deed", 1);
        }
        // Destroy takes effect at the end of the frame, so the lines after this call still run.
        ijad_ragdoll();

        if (GetComponent<doshman_nev>())
        {
            // Unlike the check at the top, the agent is not checked for null here.
            GetComponent<UnityEngine.AI.NavMeshAgent>().speed = 0;
            GetComponent<doshman_nev>().enabled = false;
        }


    }

    /// <summary>
    /// Spawns the ragdoll at the enemy's pose, destroys the enemy and removes the ragdoll after 5
    /// seconds.
    /// </summary>
    void ijad_ragdoll()
    {
        if (ijad_reg)
        {

            ijad_reg = false;
            GameObject ragdoll = (GameObject)Instantiate(_ragdoll, transform.position, transform.rotation);
            Destroy(gameObject);
            Destroy(ragdoll.gameObject, 5);
        }
    }
    public void komak_havaee()
    {
        StartCoroutine(delay_komak_havaee());
    }
    IEnumerator delay_komak_havaee()
    {
        yield return new WaitForSeconds(1.2f);


        // Keeps the longer of the current and best streaks, then starts a new streak at 0.
        if (manager.counter_temp_head_shoot_posht_sar_ham > manager.counter_head_shoot_posht_sar_ham)
        {
            manager.counter_head_shoot_posht_sar_ham = manager.counter_temp_head_shoot_posht_sar_ham;
        }
        manager.counter_temp_head_shoot_posht_sar_ham = 0;



        // Setting the counter to the threshold makes the width factor (n - counter_tir) zero and
        // makes the check below pass.
        counter_tir = tedad_tir_koshtan;
        navar_khoon.localScale = new Vector3(navar_khoon.localScale.x / tedad_tir_koshtan * (tedad_tir_koshtan - counter_tir), navar_khoon.localScale.y, navar_khoon.localScale.z);
        // Moves the bar 0.5 units along world x on each call, however much it shrank.
        navar_khoon.position = new Vector3(navar_khoon.position.x - 0.5f, navar_khoon.position.y, navar_khoon.position.z);

        if (counter_tir >= tedad_tir_koshtan)
        {

            deed = true;
            if (GetComponent<UnityEngine.AI.NavMeshAgent>().enabled)
            {
                GetComponent<UnityEngine.AI.NavMeshAgent>().Stop();
                GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = false;
            }

            manager.counter_koshtan++;

            __code("t_d", __decode("t_d") + 1);
            if (GetComponent<doshman_nev>())
            {

                GetComponent<doshman_nev>().enabled = false;

            }

            GetComponent<Collider>().enabled = false;
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<tir_zadan_doshman>().active = false;
            GetComponent<tir_zadan_doshman>().muzeel.gameObject.SetActive(false);

            // The integer Random.Range(1, 4) returns 1, 2 or 3, so each of the three death
            // parameters is equally likely.
            int t_anim = UnityEngine.Random.Range(1, 4);
            if (t_anim == 1)
            {
                GetComponent<Animator>().SetInteger("to_deed", 1);
            }
            else if (t_anim == 2)
            {
                GetComponent<Animator>().SetInteger("_to_deed", 1);
            }
            else
            {
                GetComponent<Animator>().SetInteger("__to_deed", 1);
            }
            ijad_ragdoll();

        }
        else
        {
            StartCoroutine(set_anim_tir_khordan());
        }

    }

    /// <summary>
    /// Entry point for a body hit. With a threshold of 4, hits 1 to 3 play a hit reaction and hit 4
    /// kills, unless gun_id is 2 or 4, which kills on the first hit.
    /// </summary>
    public void tir_khordan()
    {


        if (manager.counter_temp_head_shoot_posht_sar_ham > manager.counter_head_shoot_posht_sar_ham)
        {
            manager.counter_head_shoot_posht_sar_ham = manager.counter_temp_head_shoot_posht_sar_ham;
        }
        manager.counter_temp_head_shoot_posht_sar_ham = 0;

        if (gun_id == 2 || gun_id == 4)
        {
            counter_tir = tedad_tir_koshtan;
        }
        else
        {
            counter_tir++;

        }
        // Shrinks the bar in steps: with n = 4 and counter_tir = 1 it becomes 0.75 of its full
        // width, with counter_tir = 2 half of it.
        navar_khoon.localScale = new Vector3(andaze_navar_khoon / tedad_tir_koshtan * (tedad_tir_koshtan - counter_tir), navar_khoon.localScale.y, navar_khoon.localScale.z);
        // Same fixed 0.5-unit shift as in delay_komak_havaee, applied on every hit.
        navar_khoon.position = new Vector3(navar_khoon.position.x - 0.5f, navar_khoon.position.y, navar_khoon.position.z);
        if (counter_tir >= tedad_tir_koshtan)
        {

            deed = true;

            if (GetComponent<UnityEngine.AI.NavMeshAgent>() && GetComponent<UnityEngine.AI.NavMeshAgent>().enabled)
            {
                GetComponent<UnityEngine.AI.NavMeshAgent>().Stop();
                GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = false;
            }


            manager.counter_koshtan++;

            __code("t_d", __decode("t_d") + 1);
            if (GetComponent<doshman_nev>())
            {

                GetComponent<doshman_nev>().enabled = false;

            }
            GetComponent<Collider>().enabled = false;
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<tir_zadan_doshman>().active = false;
            GetComponent<tir_zadan_doshman>().muzeel.gameObject.SetActive(false);

            // Same three-way random choice as in delay_komak_havaee.
            int t_anim = UnityEngine.Random.Range(1, 4);
            if (t_anim == 1)
            {
                GetComponent<Animator>().SetInteger("to_deed", 1);
            }
            else if (t_anim == 2)
            {
                GetComponent<Animator>().SetInteger("_to_deed", 1);
            }
            else
            {
                GetComponent<Animator>().SetInteger("__to_deed", 1);
            }
            ijad_ragdoll();


        }
        else
        {


            StartCoroutine(set_anim_tir_khordan());
        }

    }

    /// <summary>
    /// After 5 seconds, disables the agent 20 times at 0.05 s intervals (about 1 second), then
    /// destroys the enemy.
    /// </summary>
    IEnumerator dest()
    {
        yield return new WaitForSeconds(5);
        for (int i = 0; i < 20; i++)
        {
            if (GetComponent<UnityEngine.AI.NavMeshAgent>())
            {
                GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = false;
            }

            yield return new WaitForSeconds(.05f);
        }
        Destroy(gameObject);
    }
    /// <summary>
    /// Stops movement, pulses one of three random hit-reaction parameters for 0.1 s, then waits 1.1
    /// s and restores navigation if the enemy is still alive.
    /// </summary>
    IEnumerator set_anim_tir_khordan()
    {

        if (GetComponent<UnityEngine.AI.NavMeshAgent>())
        {
            GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = false;
        }

        if (GetComponent<doshman_nev>())
        {

            GetComponent<doshman_nev>().enabled = false;

        }
        int t_anim = UnityEngine.Random.Range(1, 4);
        if (!deed)
        {

            if (t_anim == 1)
            {
                GetComponent<Animator>().SetInteger("tir_khordan", 1);
                yield return new WaitForSeconds(.1f);
                GetComponent<Animator>().SetInteger("tir_khordan", 0);
                GetComponent<Animator>().SetInteger("back_to_idle", 1);
            }
            else if (t_anim == 2)
            {
                GetComponent<Animator>().SetInteger("_tir_khordan", 1);
                yield return new WaitForSeconds(.1f);
                GetComponent<Animator>().SetInteger("_tir_khordan", 0);
                GetComponent<Animator>().SetInteger("back_to_idle", 1);
            }
            else
            {
                GetComponent<Animator>().SetInteger("__tir_khordan", 1);
                yield return new WaitForSeconds(.1f);
                GetComponent<Animator>().SetInteger("__tir_khordan", 0);
                GetComponent<Animator>().SetInteger("back_to_idle", 1);
            }


        }


        yield return new WaitForSeconds(1.1f);

        // Checked again after the wait, so a kill during the reaction leaves navigation off.
        if (!deed)
        {
            if (GetComponent<UnityEngine.AI.NavMeshAgent>())
            {
                GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = true;
            }
            if (GetComponent<doshman_nev>())
            {

                GetComponent<doshman_nev>().enabled = true;

            }

            if (GetComponent<UnityEngine.AI.NavMeshAgent>())
            {
                // Resumes the path the agent held before it was disabled.
                GetComponent<UnityEngine.AI.NavMeshAgent>().Resume();
            }


        }


    }
}
