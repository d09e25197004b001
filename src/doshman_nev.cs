/*
 * Drives an enemy through a repeating two-stop patrol on the NavMesh. The goal point has an
 * integer x drawn from [x_min, x_max) and a z taken from one of 12 lanes, picked by the shared
 * counter ijad_doshman.nobat_z. Update watches for arrival and switches the animator's run and
 * idle parameters. The flags active_maghsad_1 and active_maghsad_2 gate the two stops, and
 * coroutines clear them later to reopen each stop. delay_zero_2 sends the enemy sideways,
 * delay_zero_1_5 sends it back to the lane point, and control_anim_right_left carries the side so
 * the return run uses the opposite animation.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.AI;


public class doshman_nev : MonoBehaviour
{

    public Transform character_asli;
    private NavMeshAgent agent;
    /// <summary>
    /// 0 while the first-stop check in Update is armed. It becomes 1 on arrival, and delay_zero_2
    /// clears it again.
    /// </summary>
    int active_maghsad_1;
    /// <summary>
    /// 0 while the second-stop check is armed. delay_zero_1 and delay_zero_1_5 reset it.
    /// </summary>
    int active_maghsad_2;

    public int x_max;
    public int x_min;

    public int z_max;
    public int z_min;
    float pos_x;
    float pos_z;
    /// <summary>
    /// Once true, it stays true for the rest of the object's life, so the enemy faces
    /// character_asli every frame.
    /// </summary>
    bool active_look_at;
    /// <summary>
    /// True after a right-hand sidestep. delay_zero_1_5 then plays the left run to come back, and
    /// the reverse when false.
    /// </summary>
    bool control_anim_right_left;


    // Use this for initialization
    void Start()
    {
        control_anim_right_left = false;
        active_look_at = false;
        pos_x = 0;
        pos_z = 0;




        agent = GetComponent<NavMeshAgent>();
        // Each new enemy advances the shared lane counter. At 12 it jumps to a random lane from 0
        // to 10, because the integer Range excludes 11.
        ijad_doshman.nobat_z++;
        if (ijad_doshman.nobat_z >= 12)
        {
            ijad_doshman.nobat_z = UnityEngine.Random.Range(0, 11);
        }

        pos_x = UnityEngine.Random.Range(x_min, x_max);

        // The float 12f makes the division fractional. Example: z_min 0, z_max 24, lane 3 gives z
        // = 0 + 24/12*3 = 6.
        pos_z = z_min + ((z_max - z_min) / 12f * ijad_doshman.nobat_z);

        if (GetComponent<NavMeshAgent>().enabled)
        {
            agent.destination = new Vector3(pos_x, transform.position.y, pos_z);
        }

        gameObject.GetComponent<Animator>().SetInteger("back_to_idle", 0);
        gameObject.GetComponent<Animator>().SetInteger("idle_to_run", 1);

    }


    // Update is called once per frame
    void Update()
    {

        if (active_look_at)
        {
            transform.LookAt(character_asli);
        }
        if (GetComponent<NavMeshAgent>().enabled)
        {
            // On arrival at the current goal, Update switches to idle and faces the player. It
            // then either picks a new lane point (only when pos_x and pos_z are both 0) or
            // schedules the return move.
            if (active_maghsad_1 == 0 && Vector3.Distance(agent.destination, transform.position) < .2f)
            {
                gameObject.GetComponent<Animator>().SetInteger("idle_to_run", 0);
                gameObject.GetComponent<Animator>().SetInteger("idle_to_runright", 0);
                gameObject.GetComponent<Animator>().SetInteger("idle_to_runleft", 0);

                gameObject.GetComponent<Animator>().SetInteger("back_to_idle", 1);
                active_maghsad_1 = 1;
                transform.LookAt(character_asli);
                if (pos_x == 0 && pos_z == 0)
                {
                    pos_x = UnityEngine.Random.Range(x_min, x_max);
                    ijad_doshman.nobat_z++;
                    if (ijad_doshman.nobat_z >= 12)
                    {
                        ijad_doshman.nobat_z = UnityEngine.Random.Range(0, 11);
                    }

                    pos_z = z_min + ((z_max - z_min) / 12f * ijad_doshman.nobat_z);

                    if (GetComponent<NavMeshAgent>().enabled)
                    {
                        agent.destination = new Vector3(pos_x, transform.position.y, pos_z);
                    }


                    gameObject.GetComponent<Animator>().SetInteger("back_to_idle", 0);
                    gameObject.GetComponent<Animator>().SetInteger("idle_to_run", 1);
                    StartCoroutine(delay_zero_1());
                }
                else
                {
                    StartCoroutine(delay_zero_1_5());
                }
            }

            // If the goal was not changed above, this block also fires in the same frame as the
            // first arrival, since active_maghsad_1 has just become 1 and the distance is still
            // under 0.2.
            if (active_maghsad_2 == 0 && active_maghsad_1 == 1 && Vector3.Distance(agent.destination, transform.position) < .2f)
            {
                gameObject.GetComponent<Animator>().SetInteger("idle_to_run", 0);
                gameObject.GetComponent<Animator>().SetInteger("idle_to_runright", 0);
                gameObject.GetComponent<Animator>().SetInteger("idle_to_runleft", 0);
                gameObject.GetComponent<Animator>().SetInteger("back_to_idle", 1);
                transform.LookAt(character_asli);
                active_maghsad_2 = 1;
                active_look_at = true;
                StartCoroutine(delay_zero_2());
            }
        }
        

    }

    /// <summary>
    /// After 2 or 3 seconds, sidesteps to pos_x + t_return, then reopens the first-stop check one
    /// second later.
    /// </summary>
    IEnumerator delay_zero_2()
    {


        yield return new WaitForSeconds(UnityEngine.Random.Range(2, 4));

        int t_samt = UnityEngine.Random.Range(0, 2);
        int t_return = 1;
        // In scene "Main", the side is random: an offset of -7 to -4 with the right-run animation,
        // or 3 to 5 with the left-run animation. In other scenes, the side depends on the room
        // left before x_max.
        if (Application.loadedLevelName=="Main")
        {
            if (t_samt == 1)
            {
                t_return = UnityEngine.Random.Range(-7, -3);
                GetComponent<Animator>().SetInteger("back_to_idle", 0);
                GetComponent<Animator>().SetInteger("idle_to_runright", 1);
                control_anim_right_left = true;


            }
            else
            {
                t_return = UnityEngine.Random.Range(3, 6);
                GetComponent<Animator>().SetInteger("back_to_idle", 0);
                GetComponent<Animator>().SetInteger("idle_to_runleft", 1);
                control_anim_right_left = false;


            }
        }
        else
        {
            // With more than 4.5 units to x_max, the offset is always 3, because Range(3, 4) over
            // integers returns only 3. Otherwise, Range(-4, -3) always returns -4.
            if (x_max - pos_x > 4.5f)
            {
                t_return = UnityEngine.Random.Range(3, 4);
                GetComponent<Animator>().SetInteger("back_to_idle", 0);
                GetComponent<Animator>().SetInteger("idle_to_runleft", 1);
                control_anim_right_left = false;
            }
            else
            {
                t_return = UnityEngine.Random.Range(-4, -3);

                GetComponent<Animator>().SetInteger("back_to_idle", 0);
                GetComponent<Animator>().SetInteger("idle_to_runright", 1);
                control_anim_right_left = true;
            }
        }


        if (GetComponent<NavMeshAgent>().enabled)
        {
            agent.destination = new Vector3(pos_x + t_return, transform.position.y, pos_z);
        }

        yield return new WaitForSeconds(1);

        active_maghsad_1 = 0;


    }
    IEnumerator delay_zero_1()
    {
        yield return new WaitForSeconds(.1f);

        active_maghsad_2 = 0;
    }
    /// <summary>
    /// Waits 2 or 3 seconds, heads back to the lane point (pos_x, pos_z) with the run opposite to
    /// the last sidestep, then rearms the second-stop check.
    /// </summary>
    IEnumerator delay_zero_1_5()
    {
        yield return new WaitForSeconds(UnityEngine.Random.Range(2, 4));
        if (GetComponent<NavMeshAgent>().enabled)
        {
            agent.destination = new Vector3(pos_x, transform.position.y, pos_z);
        }
        if (control_anim_right_left)
        {
            gameObject.GetComponent<Animator>().SetInteger("back_to_idle", 0);
            gameObject.GetComponent<Animator>().SetInteger("idle_to_runleft", 1);
        }
        else
        {
            gameObject.GetComponent<Animator>().SetInteger("back_to_idle", 0);
            gameObject.GetComponent<Animator>().SetInteger("idle_to_runright", 1);
        }

        yield return new WaitForSeconds(.01f);
        active_maghsad_2 = 0;
    }

}
