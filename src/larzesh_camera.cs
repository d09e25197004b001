/*
 * Shakes this camera and flashes a blood overlay when a "tir_tank"-tagged collider enters its
 * trigger. If the hit lands while active and the player is not crouched, it spawns an optional
 * particle destroyed after time_particle, removes up to 3 health, fades the blood in and out, and
 * shakes the camera. Otherwise only a one-second cooldown runs. active_yekbar ignores further hits
 * until delay or delay_active resets it. The L key also shakes the camera.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class larzesh_camera : MonoBehaviour {

	bool active_yekbar;
	public Image blood;
	public float blood_speed_on;
	public float blood_speed_off;
	bool active;
	public float random_range_x = 0.5f;
	public float random_range_y = 0.5f;
	public float random_range_z = 0.5f;
	public GameObject particle_enfejar;
	public float time_particle;
    public float time_larze =0.005f;
	public float defuat_larze = 60;
    bool  larzesh_cam;
    void Start()  
    {
        larzesh_cam = true;
		active_yekbar = true;
		active = true;
    }
    void Update()  
    {
        if (Input.GetKeyDown(KeyCode.L))
        {
            larzesh();
        }
    }
	void OnTriggerEnter (Collider col)
	{
		if (col.transform.tag == "tir_tank" && active_yekbar) {
			print("tir tank");
			active_yekbar = false;
			if (active && !this.GetComponent<TPSA_PlayerCamera>().Player.GetComponent<TPSA_PlayerController>().IsCrouched) {
				if (particle_enfejar) {
					Destroy (Instantiate (particle_enfejar, transform.position, Quaternion.identity) as GameObject, time_particle);
				}
				StartCoroutine (delay_active ());
				StartCoroutine (delay ());
				larzesh ();
			} else {
				StartCoroutine (delay ());
			}
		}
	}

	public void larzesh()
	{
		StartCoroutine (delay_larzesh ());
	}
	/// <summary>
	/// While shaking, the TPSA_PlayerCamera is disabled and the position jitters around its
	/// starting point. Amplitude falls linearly: with defuat_larze 60 and a range of 0.5, the first
	/// step reaches up to ±30 and the last step ±0.5. A call made during a shake only waits 0.02 s.
	/// </summary>
	IEnumerator delay_larzesh()
	{
        if(larzesh_cam){
        larzesh_cam = false;
        Vector3 pos_avalie = transform.position;
        GetComponent<TPSA_PlayerCamera> ().enabled = false;
        // The loop ends after the i = 1 step, so the camera is left at the last jittered position.
        for (float i = defuat_larze; i > 0; i--)
        {
		    yield return new WaitForSeconds(time_larze);
		    float x_temp = random_range_x * i;
		    float y_temp = random_range_y * i;
		    float z_temp = random_range_z * i;
		    transform.position = new Vector3 (pos_avalie.x + Random.Range (-x_temp, x_temp), pos_avalie.y + Random.Range (-y_temp, y_temp), pos_avalie.z + Random.Range (-z_temp, z_temp));
	    }
		GetComponent<TPSA_PlayerCamera> ().enabled = true;
        larzesh_cam =true;
        }else{
            yield return new WaitForSeconds(0.02f);
        }
	}
    
	public void larzesh2()
	{
		StartCoroutine (delay_larzesh2 ());
	}
	IEnumerator delay_larzesh2()
	{
        if(larzesh_cam){
        larzesh_cam = false;
        Vector3 pos_avalie = transform.position;
        GetComponent<TPSA_PlayerCamera> ().enabled = false;
        for (float i = defuat_larze; i > 0; i--)
        {
		    yield return new WaitForSeconds(time_larze);

		    // One fifth of larzesh's amplitude. With a range of 0.5 and i of 60, 0.5*60/100*20
		    // gives 6.
		    float x_temp = random_range_x * i / 100*20;
		    float y_temp = random_range_y * i / 100*20;
		    float z_temp = random_range_z * i / 100*20;


		    transform.position = new Vector3 (pos_avalie.x + Random.Range (-x_temp, x_temp), pos_avalie.y + Random.Range (-y_temp, y_temp), pos_avalie.z + Random.Range (-z_temp, z_temp));
	    }
		GetComponent<TPSA_PlayerCamera> ().enabled = true;
        larzesh_cam =true;
        }else{
            yield return new WaitForSeconds(0.02f);
        }
	}
	IEnumerator delay()
	{
		yield return new WaitForSeconds (1);
		active_yekbar = true;
	}
	IEnumerator delay_active()
	{
        // Three guarded decrements remove up to 3 health and never go below 0. For example, health
        // of 2 becomes 0.
        if (joon_bazikon.joon>0)
        {
            joon_bazikon.joon--;
        }
        if (joon_bazikon.joon>0)
        {
            joon_bazikon.joon--;
        }
        if (joon_bazikon.joon>0)
        {
            joon_bazikon.joon--;
        }
		blood.gameObject.SetActive (true);
		active = false;
		Color temp_color = Color.white;
		temp_color.a = 0;
		// Alpha rises by blood_speed_on every 0.01 s, so it must be above 0. A step of 0.1 takes
		// about eleven steps to reach 1.
		for (float i = 0; i <= 1; i=i+blood_speed_on)
		{
			temp_color.a = i;
			blood.color = temp_color;
			yield return new WaitForSeconds (0.01f);
		}
		yield return new WaitForSeconds (0.1f);
		for (float i = 1; i > 0; i=i-blood_speed_off)
		{
			temp_color.a = i;
			blood.color = temp_color;
			yield return new WaitForSeconds (0.01f);
		}
		blood.gameObject.SetActive (false);
		active = true;
		// Reset here as well as by delay, which fires after one second.
		active_yekbar = true;
	}
}
