/*
 * Turns the object toward character_asli every frame once active is set, which doshman_nev_2 does
 * when it arrives.
 */
using UnityEngine;

public class lookat_doshman2 : MonoBehaviour
{


    public Transform character_asli;
    public bool active;
   
    void Start()
    {

        active = false;
    }

    void Update()
    {
        if (active)
        {


            transform.LookAt(character_asli);

        }
    }
}
