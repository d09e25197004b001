/*
 * Makes an enemy fire. After 5 seconds, delay_tir_zadan loops forever, spawning the line_renderer
 * shot at makan_tir after a random wait between time_delay_min and time_delay_max while active is
 * true, and re-checking every 2 s while it is false. Update flashes the muzzle whenever animator
 * layer 0 is in the "Idle" state, and active_muzel allows only one flash at a time. doshman_deed
 * clears active and hides muzeel on death.
 */
using UnityEngine;
using System.Collections;

public class tir_zadan_doshman : MonoBehaviour
{

    public GameObject line_renderer;
    [SerializeField]
    public Transform makan_tir;

    public bool active;
    public float time_delay_max;
    public float time_delay_min;
    public GameObject muzeel;
    bool active_muzel;
    // Use this for initialization
    void Start()
    {

        active_muzel = true;
        active = true;
        StartCoroutine(delay_tir_zadan());
    }

    // Update is called once per frame
    void Update()
    {
        if (active_muzel)
        {
            if (active)
            {
                // Flashes the muzzle only while the base layer is in the "Idle" state.
                if (GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Idle"))
                {
                    active_muzel = false;

                    StartCoroutine(delay_muzeel());
                }
            }

        }


    }

    public void ShootRay()
    {
        GameObject go = Instantiate(line_renderer, makan_tir.position, Quaternion.identity) as GameObject;
        // Removes the spawned shot after 2 seconds, earlier than the 3-second timer the shot
        // starts for itself.
        Destroy(go, 2);
    }

    IEnumerator delay_muzeel()
    {
        muzeel.gameObject.SetActive(true);
        // Rolls the muzzle to a random whole number of degrees from 0 to 179 around z, so repeated
        // flashes differ.
        muzeel.transform.eulerAngles = new Vector3(muzeel.transform.eulerAngles.x, muzeel.transform.eulerAngles.y, UnityEngine.Random.Range(0, 180));//مزل سلاح دوران مزل منفجر شونده شات
        yield return new WaitForSeconds(0.05f);
        muzeel.gameObject.SetActive(false);
        // This pause after hiding the muzzle sets the minimum gap before Update can start the next
        // flash.
        yield return new WaitForSeconds(0.1f);

        active_muzel = true;
    }
    IEnumerator delay_tir_zadan()
    {

        yield return new WaitForSeconds(5f);
        while (true)
        {
            if (active)
            {
                // active is read before the wait, so one more shot can still fire if active turns
                // false during it.
                yield return new WaitForSeconds(UnityEngine.Random.Range(time_delay_min, time_delay_max));
                ShootRay();
            }
            else
            {
                yield return new WaitForSeconds(2f);
            }
        }

    }

}
