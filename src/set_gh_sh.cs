/*
 * Shows the values stored under the PlayerPrefs keys "__GH" and "__SH" in two Text fields,
 * decoding and re-checking them every frame in Update. __decode returns 0 unless the key and its
 * "__2" companion pass its comparisons. Start must find the object tagged "gamescripts" first,
 * because both helpers fetch their components from it.
 */
using UnityEngine;
using UnityEngine.UI;
public class set_gh_sh : MonoBehaviour {
	
	
	
	public Text txt_gh;
	public Text txt_sh;
	
	GameObject code_decode;
	
	int __decode (string  name ){
		string name_fake = name+"__2";
		if (PlayerPrefs.GetString(name).Length>1){
			
			if (PlayerPrefs.GetString(name)==PlayerPrefs.GetString(name_fake)){
				
				print ("ban");
				return 0;
			}
			
			string code = code_decode.GetComponent <decode_16>().decode(PlayerPrefs.GetString(name) , true);
			string code_1 = code_decode.GetComponent <decode_16>().decode(PlayerPrefs.GetString(name_fake) , true);
			string den  = code_decode.GetComponent <get_id_sys>().get ();
			if (code == code_1 && code ==den ){
				return int.Parse(code_decode.GetComponent <decode_16>().decode(PlayerPrefs.GetString(name) , false));
			}
			else {
				print  ("ban");
				return 0;
				
			}
		}else{
			return 0;
		}
		
		
	}
	
	
	/// <summary>
	/// Writes the value encoded with true under name and with false under name+"__2". __decode
	/// compares both, so the two keys must always be written together.
	/// </summary>
	void  __code (string name , int value){
		
		string name_fake = name+"__2";
		string code = code_decode.GetComponent <code_16>().code(value.ToString() , true);
		string code_1 = code_decode.GetComponent <code_16>().code(value.ToString() , false);
		PlayerPrefs.SetString(name , code);
		PlayerPrefs.SetString(name_fake , code_1);
		
	}
	
	
	
	
	
	
	void  Start  (){
		
		
		code_decode = GameObject.FindWithTag ("gamescripts");
		
		
		
		
	}
	
	
	void    Update    (){
		
		
		txt_gh.text = __decode("__GH").ToString () ;
		txt_sh.text = __decode("__SH").ToString () ;
	}
	
	
}
