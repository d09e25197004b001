/*
 * Shows the decoded "__SH" and "__GH" values in two Text fields and animates the "__GH" text
 * toward its stored value when that value changes. Start fills both texts and starts delay_show,
 * which calls calcu once a second and then restarts itself, so the check repeats for the
 * component's life. calcu compares the stored value with the number parsed from the text and
 * starts a count-up or a count-down coroutine. active_ghanimat and active_reduce stop calcu from
 * starting a second coroutine of the same kind until the first clears its flag.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class set_ghanimat_shojaat_menu : MonoBehaviour {
	
	
	public Text txt_ghanimat;
	public Text txt_shojaat ;
	bool active_ghanimat ;
	bool active_reduce ; 
	
	
	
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
	
	
	void  __code (string name , int value){
		
		string name_fake = name+"__2";
		string code = code_decode.GetComponent <code_16>().code(value.ToString() , true);
		string code_1 = code_decode.GetComponent <code_16>().code(value.ToString() , false);
		PlayerPrefs.SetString(name , code);
		PlayerPrefs.SetString(name_fake , code_1);
		
	}
	
	
	
	
	
	
	void Start () {
		code_decode = GameObject.FindWithTag ("gamescripts");
		
		active_reduce = true;
		
		
		StartCoroutine(delay_show());
		
		
		
		active_ghanimat = true;
		
		txt_shojaat.text = __decode("__SH").ToString () ;
		txt_ghanimat.text = __decode("__GH").ToString () ;
	}
	
	
	
	[SerializeField]
	IEnumerator  delay_show  (){
		
		
		yield    return new WaitForSeconds(1);
		
		calcu();
		StartCoroutine(delay_show());
		
		
		
	}
	
	void calcu (){
		
		
		if (active_ghanimat && __decode("__GH") >int.Parse(txt_ghanimat.text )){
			active_ghanimat = false; 
			StartCoroutine(delay_add_ghanimat());
			
		}
		
		
		if (active_reduce &&__decode("__GH") <int.Parse(txt_ghanimat.text )){
			active_reduce = false; 
			StartCoroutine(delay_reduce_ghanimat());
			
		}
		
		
	}
	
	/// <summary>
	/// Rewrites both texts at once, skipping the animation; a counter coroutine still running can
	/// overwrite the "__GH" text afterwards.
	/// </summary>
	public void   _set  (){
		txt_shojaat.text = __decode("__SH").ToString () ;
		txt_ghanimat.text =__decode("__GH").ToString () ;
	}
	
	void 	_LateUpdate  (){
		
		if (active_ghanimat && __decode("__GH") >int.Parse(txt_ghanimat.text )){
			active_ghanimat = false; 
			StartCoroutine(delay_add_ghanimat());
			
		}
		if (active_ghanimat && __decode("__GH") <int.Parse(txt_ghanimat.text )){
			active_ghanimat = false; 
			StartCoroutine(delay_reduce_ghanimat());
			
		}
		
	}
	
	
	
	/// <summary>
	/// Steps grow with the remaining gap, counting the loop's own i++: over 1000 adds 501 per pass,
	/// over 200 adds 101, over 50 adds 11, otherwise 1. Example from 0 toward 1500: the first pass
	/// shows 500 and the next starts at 501. The text is parsed as the start, so it must hold an
	/// integer.
	/// </summary>
	IEnumerator  delay_add_ghanimat  (){
		
		
		for (int i = int.Parse(txt_ghanimat.text);    i <=__decode("__GH");    i++ ){
			
			if (__decode("__GH")-i>1000){
				i +=500;			
			}
			else if  (__decode("__GH")-i>200){
				i +=100;			
			}else if  (__decode("__GH")-i>50){
				i +=10;			
			}
			
			txt_ghanimat.text =i.ToString();
			
			
			
			// Yields only when the remaining gap is a multiple of 90; other passes continue
			// without pausing.
			if ((__decode("__GH")-i)%90 ==0){
				
				yield    return new WaitForSeconds(0f);
			}
		}
		
		active_ghanimat = true; 
		
		
	}
	
	
	IEnumerator  delay_reduce_ghanimat  (){
		
		
		for (int i = int.Parse(txt_ghanimat.text);    i >=__decode("__GH");    i-- ){
			
			txt_ghanimat.text =i.ToString();
			
			
			
			if ((i-__decode("__GH"))%90 ==0){
				
				yield    return new WaitForSeconds(0f);
			}
		}
		
		active_reduce = true; 
		
		
	}
	
	
}
