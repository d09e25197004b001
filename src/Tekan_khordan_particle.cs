/*
 * Bobs the object up and down around a centre point. After a 0.35 s wait it re-reads its position
 * as that centre. Each physics step then moves it by speed along local y and reverses direction
 * once it passes max_move above or below the centre.
 */
using UnityEngine;
using System.Collections;

public class Tekan_khordan_particle : MonoBehaviour {

    public float speed = 5f;
    public float max_move= 1f;

    Vector3 pos_avalie;

    bool active_up;

    bool active_all;

	// Use this for initialization
	void Start () {

        active_up = true;
        active_all = false;

        pos_avalie = transform.position;
        StartCoroutine(delay());

    
	}

    IEnumerator delay() {
        active_all = false;

        yield return new WaitForSeconds(0.35f);
        pos_avalie = transform.position;
        active_all = true;
    }
	
	void FixedUpdate () {

        if (active_all)
        {
            if (active_up)
            {
                transform.Translate(0, speed, 0);
            }
            else
            {
                transform.Translate(0, -speed, 0);
            }

            // The flip happens only after the band is overshot. With the defaults speed 5 and
            // max_move 1 on an unrotated object, y cycles through y0, y0+5, y0, y0-5.
            if (transform.position.y > pos_avalie.y + max_move)
            {
                active_up = !active_up;
            }
            if (transform.position.y < pos_avalie.y - max_move)
            {
                active_up = !active_up;
            }
            
        }
	
	}
}
