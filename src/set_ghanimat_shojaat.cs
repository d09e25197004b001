/*
 * Shows two scores from the static manager in UI text and counts each one up toward its target.
 * Awake loads both targets from PlayerPrefs through __decode and starts the shown values there.
 * Update writes the shown values every frame, and starts a count-up coroutine for a score when the
 * manager's value passes the shown one. A flag per score stops a second coroutine from starting
 * while one runs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class set_ghanimat_shojaat : MonoBehaviour {

	public Text txt_ghanimat;
	public Text txt_shojaat;
	
	 /// <summary>
	 /// Shown values; they trail manager.ghanimat and manager.shojaat and only ever rise.
	 /// </summary>
	 int __ghanimat;
	 
	 int __shojaat;
	 
	 /// <summary>
	 /// True while no count-up coroutine is running for that score.
	 /// </summary>
	 bool active_pelas_shojaat;
	
	 bool active_pelas_ghanimat;

GameObject code_decode;

	void Awake () {
code_decode = GameObject.FindWithTag("gamescripts");

	active_pelas_ghanimat = true;
	
	active_pelas_shojaat = true;
	
	manager.ghanimat = __decode("__GH");
	
	manager.shojaat = __decode("__SH");
	
	__ghanimat=manager.ghanimat;
	
	__shojaat=manager.shojaat;
	
	}
	

	
	 /// <summary>
	 /// Reads a number stored under two keys, name and name plus __2. It returns 0 when the first
	 /// string is empty or one character long, or when both stored strings are equal. It also
	 /// returns 0 when the two strings decoded with true differ from each other or from
	 /// get_id_sys().get(). Otherwise it returns the first string decoded with false and parsed as
	 /// an int. code_decode must already be set.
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
	 /// Writes the pair that __decode reads: the value coded with true under name, and coded with
	 /// false under name plus __2.
	 /// </summary>
	 void  __code ( string name, int value){
	
	
	string _name ;

_name = name + "__2" ;


		string temp_str = code_decode.GetComponent<code_16>().code(value.ToString(),true);
		string temp_str2 = code_decode.GetComponent<code_16>().code(value.ToString(),false);
		
		PlayerPrefs.SetString(name,temp_str);
		
		PlayerPrefs.SetString(_name,temp_str2);
		
		}
	


	
	
	// Update is called once per frame
	void Update () {
		
		
		txt_ghanimat.text=__ghanimat.ToString();
		
		txt_shojaat.text=__shojaat.ToString();
		
		
		
		if(active_pelas_ghanimat==true && manager.ghanimat>__ghanimat){
			

			
			active_pelas_ghanimat=false;
			
			StartCoroutine(delay_pelas_ghanimat());	
			
			}
			
			
			if(active_pelas_shojaat==true && manager.shojaat>__shojaat){
			

			
			active_pelas_shojaat=false;
			
			StartCoroutine(delay_pelas_shojaat());	
			
			}
			
	}
	
	 IEnumerator delay_pelas_ghanimat() {
		 
		 
				while (manager.ghanimat>__ghanimat) {
			
			
			txt_ghanimat.fontSize=txt_ghanimat.fontSize+3;
			
			// The step is 1 for a gap under 100, otherwise a hundredth of the gap by integer
			// division. A gap of 450 adds 4, and the next gap of 446 adds 4 again.
			if(manager.ghanimat-__ghanimat<100){
				
				__ghanimat+=1;
				
				}else{
				
				__ghanimat+=(manager.ghanimat-__ghanimat)/100;
				
				}
			
			
			// Waits one frame so the larger font shows before it shrinks back.
			yield return new WaitForSeconds(0f);
			

			txt_ghanimat.fontSize=txt_ghanimat.fontSize-3;
			
			
		}	
			
			
			
			active_pelas_ghanimat=true;
		
		}
	
	 IEnumerator delay_pelas_shojaat() {
		 
		 
				while (manager.shojaat>__shojaat) {
			
			

			txt_shojaat.fontSize=txt_shojaat.fontSize+3;
			
			if(manager.shojaat-__shojaat<100){
				
				__shojaat+=1;
				
				}else{
				
				__shojaat+=(manager.shojaat-__shojaat)/100;
				
				}
			
			
			
			yield return new WaitForSeconds(0f);
			
			txt_shojaat.fontSize=txt_shojaat.fontSize-3;
			
			
		}	
			
			
			
			active_pelas_shojaat=true;
		
		}
	
	
}
