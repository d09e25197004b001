/*
 * Fires shells at character_asli once tank_nev or tank_nev2 on the same object sets
 * active_tir_zadan. delay_start records the target's starting position and arms a one-shot flag.
 * While that flag is on, Update aims mahal_golole at the target each frame and starts
 * delay_tir_zadan once. The coroutine restarts itself at its end, so firing loops: wait, shift
 * character_asli by a wave-based random offset, launch a shell, flash the muzzle, and move a
 * turret part forward and back.
 */
using UnityEngine;
using System.Collections;

public class tirzadan_tank : MonoBehaviour {
public Transform character_asli;
	
/// <summary>
/// True from delay_start until the first shot begins; Update aims and may start firing only while
/// it is true.
/// </summary>
bool active_yekbar ;

public float time_delay_tir_zadan_max;
public float time_delay_tir_zadan_min;

public float speed_action = 1f;

public Transform golole;

public Transform mahal_golole;

public float speed;

public GameObject fire_muzeel ;

public GameObject fire_smook ;
/// <summary>
/// False for the first shot so it skips the random wait; set to true after that.
/// </summary>
bool active_yekbar_na;
/// <summary>
/// Captured once; each shot resets character_asli here before adding a new offset, so offsets do
/// not build up.
/// </summary>
Vector3 mahal_avalie_character_asli;


GameObject code_decode;




 /// <summary>
 /// Same two-key PlayerPrefs reader as in set_ghanimat_shojaat. It returns 0 for a short or missing
 /// key, for equal stored strings, or for decoded check strings that disagree with each other or
 /// with get_id_sys().get(). Otherwise it returns the decoded integer.
 /// </summary>
 int  __decode ( string name ){
		 
	string _name ;

_name = name + "__2" ;


		if (PlayerPrefs.GetString(name).Length > 1){
			
			
			if (PlayerPrefs.GetString(name) == PlayerPrefs.GetString(_name)){
				
							print ("ban");
							return 0;
							
			}
		
		
		string temp1 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name),true);
		
		string temp2 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(_name),true);
		
		string temp3 = code_decode.GetComponent<get_id_sys>().get();
		
		
		if(temp1 == temp2 && temp1 == temp3){
			
			

			return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name),false));
			
			
		}else{
			
			
			print ("ban");
			
			return 0;
			
			}
		
			
			}else{
			
				return 0;
			
			}
	}
	
	 /// <summary>
	 /// Stores the value coded two ways, under name and name plus __2, as the pair that __decode
	 /// expects.
	 /// </summary>
	 void  __code ( string name, int value){
	
	
	string _name ;

_name = name + "__2" ;


		string temp_str = code_decode.GetComponent<code_16>().code(value.ToString(),true);
		string temp_str2 = code_decode.GetComponent<code_16>().code(value.ToString(),false);
		
		PlayerPrefs.SetString(name,temp_str);
		
		PlayerPrefs.SetString(_name,temp_str2);
		
		}
	

void Start () {
code_decode = GameObject.FindWithTag("gamescripts");
	StartCoroutine (delay_start());
}

	IEnumerator delay_start() {
			yield return new WaitForSeconds(0.1f);
	mahal_avalie_character_asli= character_asli.position;
	
	active_yekbar_na = false;
	fire_muzeel.gameObject.SetActive(false);
	active_yekbar = true;
				
	}
	
void Update () {

if (active_yekbar==true)
{
    mahal_golole.LookAt(character_asli);
}

// Both navigation scripts are checked; the flag clears on the first match, so only one firing loop
// starts.
if (GetComponent<tank_nev>() && GetComponent<tank_nev>().active_tir_zadan==true &&  active_yekbar==true){
	
	
	active_yekbar =false;
	StartCoroutine (delay_tir_zadan());
}


if (GetComponent<tank_nev2>() && GetComponent<tank_nev2>().active_tir_zadan==true &&  active_yekbar==true){
	
	
	active_yekbar =false;
	StartCoroutine (delay_tir_zadan());
}


}

	
	 IEnumerator delay_tir_zadan() {
		 
		 
		 if (active_yekbar_na==true){
	
// Float Random.Range, so any delay between min and max inclusive.
yield return new WaitForSeconds(
Random.Range(time_delay_tir_zadan_min,time_delay_tir_zadan_max)
);
		
		 }
		
		
		 character_asli.position =	mahal_avalie_character_asli;
		 
		
		
// A missing or unreadable moj counts as wave 1, as ijad_doshman starts it, so Log10 gets 1 or more.
float _moj = Mathf.Max(__decode("moj"), 1) ;

float deghat = Mathf.Sin(_moj/10)+Mathf.Sin(_moj/20)+Mathf.Sin(_moj/100)+Mathf.Sin(_moj/50)+Mathf.Sin(_moj/5)+
Mathf.Log10(_moj) + _moj/50 ;

// Spread shrinks as the wave grows; once deghat reaches 7 there is no offset and every shot goes
// straight at the target.
float _bajeh = 7 - deghat ;

if(_bajeh > 0){

	// Only x is offset, by up to _bajeh either way; y and z stay at the recorded start.
	character_asli.position =	new Vector3(mahal_avalie_character_asli.x + Random.Range(-_bajeh,_bajeh),
	mahal_avalie_character_asli.y,
	mahal_avalie_character_asli.z);


	
	}
		 

		active_yekbar_na=true;
		// The shell spawns unrotated, then takes mahal_golole's angles with its yaw moved by the
		// int Random.Range(-1,1), which gives -1 or 0.
		GameObject golole_jadid = Instantiate(golole.gameObject, mahal_golole.transform.position, Quaternion.identity) as GameObject;
		golole_jadid.transform.eulerAngles = new Vector3( mahal_golole.transform.eulerAngles.x ,
		mahal_golole.transform.eulerAngles.y + 
		Random.Range(-1,1) 
		,mahal_golole.transform.eulerAngles.z);

		// Velocity follows mahal_golole.forward, not the shell's jittered rotation.
		golole_jadid.GetComponent<Rigidbody>().velocity = mahal_golole.transform.forward * speed;
		
		// The children are detached after 2 seconds, so they outlive the shell destroyed at 3
		// seconds.
		StartCoroutine (delay_null_parent(golole_jadid.transform));
		
		
			
			Destroy(golole_jadid.gameObject , 3f);
			
			
			// fire_smook is optional; a null value skips the smoke.
			if (fire_smook){
			

				GameObject dood_jadid = Instantiate(fire_smook, mahal_golole.transform.position, Quaternion.identity) as GameObject;

			
			
			Destroy(dood_jadid , 2f);
			
			}
			
			
			
			
fire_muzeel.gameObject.SetActive(true);
// Random z roll from 0 to 179, since int Range leaves out 180.
fire_muzeel.gameObject.transform.eulerAngles = new Vector3
 (fire_muzeel.transform.eulerAngles.x ,
		fire_muzeel.transform.eulerAngles.y  , 
		 Random.Range(0,180));


yield return new WaitForSeconds(0.1f);
fire_muzeel.gameObject.SetActive(false);



// Recoil runs eleven frames (i from 0 to 10), each moving look_at's parent by speed_action along
// world z. After a 0.1-second pause, eleven more frames move it back. With the default
// speed_action of 1, that is 11 units each way.
if (transform.GetComponent<tank_nev>())
{
	
						 
						 for (int i = 0 ; i<=10 ; i++){


          transform.GetComponent<tank_nev>().look_at.parent.position =new Vector3
       (transform.GetComponent<tank_nev>().look_at.parent.position.x, 
	   
	   transform.GetComponent<tank_nev>().look_at.parent.position.y ,
	   transform.GetComponent<tank_nev>().look_at.parent.position.z + speed_action);



		yield return new WaitForSeconds(0f);
		}
		
		yield return new WaitForSeconds(0.1f);
		
		for (int i = 0 ; i<=10 ; i++){


          transform.GetComponent<tank_nev>().look_at.parent.position =new Vector3
       (transform.GetComponent<tank_nev>().look_at.parent.position.x, 
	   
	   transform.GetComponent<tank_nev>().look_at.parent.position.y ,
	   transform.GetComponent<tank_nev>().look_at.parent.position.z - speed_action);



		yield return new WaitForSeconds(0f);
		}
		
	
}





// For tank_nev2 the moved object is look_at itself, and its x is taken from look_at's parent each
// frame while z goes out and back.
if (transform.GetComponent<tank_nev2>())
{
	
						 
						 for (int i = 0 ; i<=10 ; i++){


          transform.GetComponent<tank_nev2>().look_at.position =new Vector3
       (transform.GetComponent<tank_nev2>().look_at.parent.position.x, 
	   
	   transform.GetComponent<tank_nev2>().look_at.position.y ,
	   transform.GetComponent<tank_nev2>().look_at.position.z + speed_action);



		yield return new WaitForSeconds(0f);
		}
		
		yield return new WaitForSeconds(0.1f);
		
		for (int i = 0 ; i<=10 ; i++){


          transform.GetComponent<tank_nev2>().look_at.position =new Vector3
       (transform.GetComponent<tank_nev2>().look_at.parent.position.x, 
	   
	   transform.GetComponent<tank_nev2>().look_at.position.y ,
	   transform.GetComponent<tank_nev2>().look_at.position.z - speed_action);



		yield return new WaitForSeconds(0f);
		}
		
	
}

	
	// Restarting here forms the firing loop; active_yekbar_na is now true, so every later shot
	// waits the random delay first.
	StartCoroutine (delay_tir_zadan());


	}
	

	 /// <summary>
	 /// Detaches the direct children of the given shell transform.
	 /// </summary>
	 IEnumerator delay_null_parent(Transform tr_golole) {
			yield return new WaitForSeconds(2f);
			
   foreach (Transform child in tr_golole)
    {
     
	 child.parent =null;
    
}
}
	
}
