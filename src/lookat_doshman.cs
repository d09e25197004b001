using UnityEngine;
using System.Collections;

public class lookat_doshman : MonoBehaviour
{


    public Transform character_asli;
    bool active;
    // Use this for initialization
    void Start()
    {
        StartCoroutine(delay());

    }
    /// <summary>
    /// Waits 1 second before turning toward the player.
    /// </summary>
    IEnumerator delay()//delay baraye rah raftane doshman
    {
        active = false;
        yield return new WaitForSeconds(1);
        active = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (active)
        {


            transform.LookAt(character_asli);

        }
    }
}
