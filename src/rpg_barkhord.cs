/*
 * Drives a projectile that destroys what it touches: on trigger contact it shakes the camera,
 * replaces a tank-tagged object with a tank_sokhte copy whose Main_Turret yaw matches the old
 * root, spawns a hit particle and raises manager counters plus totals kept in PlayerPrefs through
 * __code and __decode. With bool_narenjak set, contacts wait until delay_timer_narenjak sets
 * narenjak after time_narenjak seconds, and the sphere collider grows to widen later contacts. The
 * active and active_all flags let the main hit and the tank count run once per projectile,
 * whichever of the first trigger and the timer fallback comes first. komak_havaee separately
 * destroys every tank-tagged child of parent_tank.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class rpg_barkhord : MonoBehaviour {

   public Transform parent_tank;
   public float time_narenjak=4;
   public bool bool_narenjak;
   public bool bool_narenjak_andaz;
	/// <summary>
	/// Cleared by the first handled trigger or by the timer fallback; guards the camera shake,
	/// particle and collider growth so they run once.
	/// </summary>
	private bool active;
	/// <summary>
	/// Cleared when a tank kill or the timer detonation is counted, so the trigger and timer paths
	/// add to counter_enfejar_tank and the stored t_t_d at most once between them.
	/// </summary>
	private bool active_all;
    public GameObject particle_enfejar_tank;
    public GameObject particle_enfejar_ab;
    public GameObject particle_enfejar_other;
    public float time_particle;
    public GameObject tank_sokhte;
    private GameObject code_decode;
    public float speed_curve=10;
    public float speed_curve_narenjak_andaz=10;
    /// <summary>
    /// Set by delay_timer_narenjak after time_narenjak seconds; the bool_narenjak trigger branch
    /// waits on it before acting.
    /// </summary>
    private bool narenjak;
    /// <summary>
    /// True only for the first second after Start; while set, Update pushes the rigidbody downward
    /// to bend the flight.
    /// </summary>
    private bool active_curve;
    Camera cam;
    /// <summary>
    /// Reads an integer kept as two PlayerPrefs strings, name and name + "__2". Returns 0 when the
    /// first is shorter than two characters, when both are identical, or when their true-flag
    /// decodings differ from each other or from get_id_sys().get(); otherwise parses the false-flag
    /// decoding of the first string.
    /// </summary>
    private int __decode(string name)
    {
        string name_2 = name + "__2";
        if (PlayerPrefs.GetString(name).Length > 1)
        {

            if (PlayerPrefs.GetString(name) == (PlayerPrefs.GetString(name_2)))
            {
                print("ban");
                return 0;
            }

            string int_firstpart = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), true);
            string int_secondpart = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name_2), true);
            string id_sist = code_decode.GetComponent<get_id_sys>().get();
            if ((int_firstpart == int_secondpart) && (int_firstpart == id_sist))
            {
                return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), false));
            }
            else
            {
                print("ban");
                return 0;
            }


        }
        else
        {

            return 0;
        }

    }
    /// <summary>
    /// Stores value as two different code_16 encodings under name and name + "__2", the pair
    /// __decode checks; callers read, add and write back, so a stored 3 becomes 4.
    /// </summary>
    private void __code(string name, int value)
    {
        string name_2 = name + "__2";
        string firstpart = code_decode.GetComponent<code_16>().code(value.ToString(), true);
        string secondpart = code_decode.GetComponent<code_16>().code(value.ToString(), false);
        PlayerPrefs.SetString(name, firstpart);
        PlayerPrefs.SetString(name_2, secondpart);

    }
    void Start() {
        // Start needs a GameObject named MainCamera and one tagged gamescripts carrying the code
        // and decode components.
        cam = GameObject.Find("MainCamera").GetComponent<Camera>();
        code_decode = GameObject.FindWithTag("gamescripts");
        active_all = true;
		active = true;		
		// Both timers start at spawn: the fallback detonation and the one-second curved-flight
		// window.
		StartCoroutine(delay_timer_narenjak());
		StartCoroutine(delay_cerv());
	}
	IEnumerator delay_cerv(){
		active_curve=true;
		yield return new WaitForSeconds(1);		
		active_curve=false;
				
	}
	IEnumerator delay_timer_narenjak(){
		narenjak=false;
		yield return new WaitForSeconds(time_narenjak);
		// After the fuse a bool_narenjak collider grows 25-fold, so nearby colliders can now fire
		// OnTriggerEnter; a 0.2 radius becomes 5.
		if(bool_narenjak) GetComponent<SphereCollider>().radius=GetComponent<SphereCollider>().radius * 25;
		narenjak=true;	
		// The short wait lets triggers from the enlarged collider run first and clear active
		// before the fallback below.
		yield return new WaitForSeconds(.2f);
        
		// Fallback when no trigger cleared active: counts a tank explosion and plays
		// particle_enfejar_other at the projectile.
		if (active) {
			active = false;
			if (active_all) {
				active_all = false;
				manager.counter_enfejar_tank ++;
                __code("t_t_d", __decode("t_t_d") + 1);
                if (particle_enfejar_other)
                {
                    Destroy(Instantiate(particle_enfejar_other, transform.position, Quaternion.identity), time_particle);
                }
               
				// A further 15-fold growth on top of the 25-fold one, so a 0.2 radius ends at 75.
				if(bool_narenjak) GetComponent<SphereCollider>().radius=GetComponent<SphereCollider>().radius * 15;
			
			}
		}
		
	}
	void Update(){
		// Each flag uses its own strength, and the impulse is scaled by Time.deltaTime every
		// frame.
		if(bool_narenjak && active_curve) GetComponent<Rigidbody>().AddRelativeForce(Vector3.down * speed_curve  * Time.deltaTime,ForceMode.Impulse);
		if(bool_narenjak_andaz && active_curve) GetComponent<Rigidbody>().AddRelativeForce(Vector3.down * speed_curve_narenjak_andaz  * Time.deltaTime,ForceMode.Impulse);				
	}
	/// <summary>
	/// Tanks are destroyed one second after this call.
	/// </summary>
	public void komak_havaee(){
		StartCoroutine(delay_sheet());
	}
    
	IEnumerator delay_sheet(){
		yield return new WaitForSeconds(1);        
		// Destroy takes effect at frame end, so children destroyed here can still be read later in
		// the loop.
		foreach (Transform child in parent_tank) {
			if(child.transform.tag == "tank")
			{                
                if (particle_enfejar_tank)
                {
                    Destroy(Instantiate(particle_enfejar_tank, child.transform.position, Quaternion.identity), time_particle);
                }
                
                manager.counter_enfejar_tank ++;
                GameObject t_s = Instantiate(tank_sokhte, child.transform.position, child.transform.rotation) as GameObject;
                 Destroy (t_s, 5);
                 Destroy(child.gameObject);
                float valase_tank_sokhte=0;
                __code("t_t_d",__decode("t_t_d")+1);

                // Copies the live tank's root yaw onto the burnt copy's Main_Turret; stays 0 when
                // no child is named root.
                foreach (Transform child_in in child.transform)
                {
                    if (child_in.name == "root")
                    {
                        valase_tank_sokhte = child_in.transform.eulerAngles.y;
                    }
                }
                foreach (Transform child_in in t_s.transform)
                {
                    if (child_in.name == "Main_Turret")
                    {
                        child_in.transform.eulerAngles = new Vector3(child_in.transform.eulerAngles.x, valase_tank_sokhte, child_in.transform.eulerAngles.z);

                    }
                }
			}
		}
    }
    
    /// <summary>
    /// As a coroutine this can pause in the bool_narenjak branch until the fuse ends; each contact
    /// runs its own instance.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col){
		if(bool_narenjak==false){
			if (active) {
				cam.GetComponent<larzesh_camera>().larzesh2();
				active = false;				
				// With bool_narenjak_andaz a tank needs repeated hits: each projectile adds one to
				// tedad_tir before the check, so the fourth such hit reaches 4 and kills it.
				if(col.transform.tag == "tank" && bool_narenjak_andaz)
				{					
					col.GetComponent<counter_tir_to_tank>().tedad_tir++;
				}		
				// Otherwise the first tank contact kills it; clearing active_all stops the timer
				// fallback from counting again.
				if(col.transform.tag == "tank" && active_all && (bool_narenjak_andaz==false || (col.GetComponent<counter_tir_to_tank>().tedad_tir >= 4))){
						active_all = false;						
                        if (particle_enfejar_tank)
                        {
                            Destroy(Instantiate(particle_enfejar_tank, transform.position, Quaternion.identity), time_particle);
                        }                        
                        manager.counter_enfejar_tank ++;
                        GameObject t_s = Instantiate(tank_sokhte, col.transform.position, col.transform.rotation) as GameObject;
                        float valase_tank_sokhte = 0;
                        __code("t_t_d", __decode("t_t_d") + 1);
                        foreach (Transform child_in in col.transform)
                        {
                            if (child_in.name == "root")
                            {
                                valase_tank_sokhte = child_in.transform.eulerAngles.y;
                            }
                        }
                        foreach (Transform child_in in t_s.transform)
                        {
                            if (child_in.name == "Main_Turret")
                            {
                                child_in.transform.eulerAngles = new Vector3(child_in.transform.eulerAngles.x, valase_tank_sokhte, child_in.transform.eulerAngles.z);

                            }
                        }
                        Destroy(t_s, 5);
                        Destroy(col.gameObject);
				}
				else{
                    // Contacts that kill no tank pick the water or the generic particle by the
                    // collider's tag.
                    if(col.transform.tag == "Water"){
                      if (particle_enfejar_ab)
                        {
                            Destroy(Instantiate(particle_enfejar_ab, transform.position, Quaternion.identity), time_particle);
                        }
                    }else{
                      if (particle_enfejar_other)
                        {
                            Destroy(Instantiate(particle_enfejar_other, transform.position, Quaternion.identity), time_particle);
                        }
                    }
                }
				// With active now false, later contacts only reach the Enemy branch, and the
				// larger collider widens where they come from.
				if(bool_narenjak){
					GetComponent<SphereCollider>().radius=GetComponent<SphereCollider>().radius * 15; 
				}else{
					GetComponent<SphereCollider>().radius=GetComponent<SphereCollider>().radius * 15; 
				}
			}
			// Outside the active guard: every Enemy contact counts a kill, raises the stored t_d
			// and calls tir_khordan five times.
			if(col.transform.tag == "Enemy")
			{
				manager.counter_koshtan++;
				
                __code("t_d",__decode("t_d")+1);
                col.transform.gameObject.GetComponent<doshman_deed>().tir_khordan ();
				col.transform.gameObject.GetComponent<doshman_deed>().tir_khordan ();
				col.transform.gameObject.GetComponent<doshman_deed>().tir_khordan ();
				col.transform.gameObject.GetComponent<doshman_deed>().tir_khordan ();
				col.transform.gameObject.GetComponent<doshman_deed>().tir_khordan ();
			}
		}
		else if(bool_narenjak==true){
			// Contacts before the fuse ends wait here instead of being dropped.
			yield return new WaitUntil(() => narenjak==true);			
			active_curve=false;			
			cam.GetComponent<larzesh_camera>().larzesh2();
            // The projectile is removed one second after the first post-fuse contact, leaving time
            // for the other waiting contacts.
            Destroy(gameObject, 1);

			if (active) {
				active = false;
				if(col.transform.tag == "Water"){
                    if (particle_enfejar_ab)
                    {
                        Destroy(Instantiate(particle_enfejar_ab, transform.position, Quaternion.identity), time_particle);
                    }
                } else{
                    if (particle_enfejar_other)
                    {
                        Destroy(Instantiate(particle_enfejar_other, transform.position, Quaternion.identity), time_particle);
                    }
                }
				// Here the growth is 5-fold, on top of the fuse's 25-fold one.
				if(bool_narenjak){
					GetComponent<SphereCollider>().radius=GetComponent<SphereCollider>().radius * 5; 
				}else{
					GetComponent<SphereCollider>().radius=GetComponent<SphereCollider>().radius * 5; 
				}
			}
			// As in the direct-hit path, each waiting Enemy contact adds its own kill.
			if(col.transform.tag == "Enemy")
			{
				manager.counter_koshtan++;
				
                __code("t_d",__decode("t_d")+1);
                col.transform.gameObject.GetComponent<doshman_deed>().tir_khordan ();
				col.transform.gameObject.GetComponent<doshman_deed>().tir_khordan ();
				col.transform.gameObject.GetComponent<doshman_deed>().tir_khordan ();
				col.transform.gameObject.GetComponent<doshman_deed>().tir_khordan ();
				col.transform.gameObject.GetComponent<doshman_deed>().tir_khordan ();
			}
		}
	}
}
