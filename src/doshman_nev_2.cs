/*
 * Walks an enemy to target and stops it there. In scene "Main_2", Update moves the transform
 * directly at speed units per second. In other scenes, Start hands target.position to the
 * NavMeshAgent once. Arrival within 0.1 units switches the animator to idle, turns on
 * lookat_doshman2 and clears active so this check stops.
 */
using UnityEngine;
using UnityEngine.AI;


public class doshman_nev_2 : MonoBehaviour
{

    public Transform target;
    public int shomare_makan;
    public float speed = 10f;
    bool active;
    // Use this for initialization
    void Start()
    {
        active = true;
        gameObject.GetComponent<Animator>().SetInteger("back_to_idle", 0);
        gameObject.GetComponent<Animator>().SetInteger("idle_to_run", 1);
        if (Application.loadedLevelName != "Main_2")
        {
            GetComponent<NavMeshAgent>().destination = target.position;
        }

    }


    // Update is called once per frame
    void Update()
    {


        if (active)
        {
            if (Application.loadedLevelName == "Main_2")
            {
                // Distance to move this frame
                float step = speed * Time.deltaTime;

                // Move object
                transform.position = Vector3.MoveTowards(
                     transform.position,
                     new Vector3(target.position.x, transform.position.y, target.position.z),
                     step
                 );


            }

            // The target's height is replaced with the enemy's own, so only horizontal distance
            // counts toward arrival.
            if (Vector3.Distance(new Vector3(target.position.x, transform.position.y, target.position.z), transform.position) < .1f)
            {
                gameObject.GetComponent<Animator>().SetInteger("back_to_idle", 1);
                gameObject.GetComponent<Animator>().SetInteger("idle_to_run", 0);
                GetComponent<lookat_doshman2>().active = true;
                active = false;
            }
        }




    }




}
