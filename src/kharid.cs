/*
 * Runs an in-game shop that spends a stored balance on thirteen kinds of items and animates each
 * item's on-screen counter up to its stored amount. Every balance and counter is kept in
 * PlayerPrefs as a pair of strings: __code writes the pair and __decode checks it, through
 * components on the object tagged gamescripts, and a pair that fails the check reads as 0. Awake
 * seeds any missing keys and fills the Text fields. Start loads prices and starting amounts and
 * opens the per-item gates. Update starts a count-up coroutine whenever a stored count exceeds the
 * number shown, and each public kharid_ method either debits the balance and credits an item or
 * shows panel_kambod when the balance is short.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI ; 


public class kharid : MonoBehaviour {
	/// <summary>
	/// Optional links to other components whose own counter text is refreshed after a purchase: k_h
	/// after hamle_havaei and tpc after narenjak. Either may be left unassigned, because both uses
	/// are guarded by Unity's null check.
	/// </summary>
	public 	komak_havaee k_h ; 
	public 	TPSA_PlayerController tpc ; 
	
	/// <summary>
	/// Shown when a purchase is refused for lack of balance. Start hides it, and nothing in this
	/// class hides it again after a refusal.
	/// </summary>
	public GameObject panel_kambod; 
		
	
	/// <summary>
	/// Counter displays, each optional because every use is guarded by Unity's null check. Update
	/// and the coroutines parse the text as an int, so it must always hold a plain integer.
	/// </summary>
	public Text txt_kolt ;
	public Text txt_ak47 ;
	public Text txt_rpg ;
	public Text txt_rpk ;
	public Text txt_svd ;
	public Text txt_komak_avalie ;
	public Text txt_jelighe ;
	public Text txt_narenjak ;
	public Text txt_hamle_havaei ;
	public Text txt_j3 ;
	public Text txt_kheybar ;
	public Text txt_narenjakandaz ;
	public Text txt_mp5 ;







	/// <summary>
	/// Per item: tedad_ezafe_shodan_* is how many units one purchase adds to the stored count.
	/// tedad_kam_shodan_ghanimat_* is the price taken from the __GH balance and also added to the
	/// a_l_gh total.
	/// </summary>
	public int tedad_ezafe_shodan_tir_kolt ; 
	public int tedad_kam_shodan_ghanimat_tir_kolt ; 

	public int tedad_ezafe_shodan_tir_ak47 ; 
	public int tedad_kam_shodan_ghanimat_tir_ak47 ; 

	public int tedad_ezafe_shodan_tir_rpg ; 
	public int tedad_kam_shodan_ghanimat_tir_rpg ; 

	public int tedad_ezafe_shodan_tir_rpk ; 
	public int tedad_kam_shodan_ghanimat_tir_rpk ; 

	public int tedad_ezafe_shodan_tir_svd ; 
	public int tedad_kam_shodan_ghanimat_tir_svd ; 

	public int tedad_ezafe_shodan_jelighe ; 
	public int tedad_kam_shodan_ghanimat_jelighe ; 

	public int tedad_ezafe_shodan_komak_haye_avalie ; 
	public int tedad_kam_shodan_ghanimat_komak_haye_avalie ; 

	public int tedad_ezafe_shodan_narenjak ; 
	public int tedad_kam_shodan_ghanimat_narenjak ; 

	public int tedad_ezafe_shodan_hamle_havaei ; 
	public int tedad_kam_shodan_ghanimat_hamle_havaei ; 

	public int tedad_ezafe_shodan_j3 ; 
	public int tedad_kam_shodan_ghanimat_j3 ; 

	public int tedad_ezafe_shodan_kheybar ; 
	public int tedad_kam_shodan_ghanimat_kheybar ; 
	 
	public int tedad_ezafe_shodan_narenjakandaz ; 
	public int tedad_kam_shodan_ghanimat_narenjakandaz ; 
	 
	public int tedad_ezafe_shodan_mp5 ; 
	public int tedad_kam_shodan_ghanimat_mp5 ; 



	/// <summary>
	/// Starting balance, written to __GH only when Awake finds no such key. Start later reassigns
	/// this field, but Awake has already run by then, so a first-run seed uses the initializer or
	/// inspector value.
	/// </summary>
	public int tedad_defalt_ghanimat = 2000 ; 

	/// <summary>
	/// Starting count stored for each item whose key is missing. Awake reads these before Start
	/// assigns its decoded values, so a first run stores the serialized values. tedad_defalt_kolt
	/// is not assigned in Start at all.
	/// </summary>
	public int tedad_defalt_kolt ; 
	public int tedad_defalt_ak47 ; 
	public int tedad_defalt_rpg ; 
	public int tedad_defalt_rpk ; 
	public int tedad_defalt_svd ; 
	public int tedad_defalt_komak_haye_avalie ; 
	public int tedad_defalt_jelighe_nejat ; 
	public int tedad_defalt_narenjak ; 
	public int tedad_defalt_hamle_havaei ; 
	public int tedad_defalt_j3 ; 
	public int tedad_defalt_kheybar ; 
	public int tedad_defalt_narenjakandaz ; 
	public int tedad_defalt_mp5 ; 



	/// <summary>
	/// Per-item gates: true means no count-up coroutine is running for that item. They start false
	/// and become true in Start, so Update starts no animation before Start. Update clears a gate
	/// before starting its coroutine, and the coroutine sets it back at the end, so each item has
	/// at most one count-up at a time.
	/// </summary>
	private bool active_kolt ; 
	private bool active_ak47 ; 
	private bool active_rpg ; 
	private bool active_rpk ; 
	private bool active_svd ; 
	private bool active_jelighe ; 
	private bool active_komak_avalie ; 
	private bool active_narenjak ; 
	private bool active_hamle_havaei ; 
	private bool active_j3 ; 
	private bool active_kheybar ; 
	private bool active_narenjakandaz ; 
	private bool active_mp5 ; 




	/// <summary>
	/// Holds the code_16, decode_16 and get_id_sys components that every stored read and write goes
	/// through. It is looked up once in Awake, so no __code or __decode call can work before Awake
	/// has run.
	/// </summary>
	private GameObject code_decode ; 

	private void Awake()
	{
		// Must come before the __code and __decode calls below, which all reach their components
		// through this object.
		code_decode = GameObject.FindWithTag("gamescripts") ; 
		

		// Only the primary key is tested; __code always writes its __2 twin alongside it.
		if (!PlayerPrefs.HasKey("__GH")) 
		{	__code("__GH" , tedad_defalt_ghanimat) ; 
		}
	



// _______________________________________________________________






// _______________________________________________________________
		
		
		
		if (! PlayerPrefs.HasKey("__b_kolt"))
		{
			// Display and storage get the same default, so the text matches what __decode returns
			// later if the stored pair verifies.
			if(txt_kolt){txt_kolt.text = tedad_defalt_kolt.ToString() ; }
			__code("__b_kolt" , tedad_defalt_kolt) ; 
		}
		else
		{
			// When the stored pair fails verification this shows 0. Update then counts up from 0
			// only once the stored value exceeds 0.
			if(txt_kolt){txt_kolt.text = __decode("__b_kolt").ToString() ; }
		}
		// _________________________________________________________________
		
		if (! PlayerPrefs.HasKey("__b_ak47"))
		{
			if(txt_ak47){txt_ak47.text= tedad_defalt_ak47.ToString() ; }
			__code("__b_ak47" , tedad_defalt_ak47) ; 
		}
		else
		{
			if(txt_ak47){txt_ak47.text = __decode("__b_ak47").ToString() ; }
		}
		// _________________________________________________________________
		
		if (! PlayerPrefs.HasKey("__b_rpg"))
		{
			if(txt_rpg){txt_rpg.text = tedad_defalt_rpg.ToString() ; }
			__code("__b_rpg" , tedad_defalt_rpg) ; 
		}
		else
		{
			if(txt_rpg){txt_rpg.text = __decode("__b_rpg").ToString() ; }
		}
		// _________________________________________________________________
		
		if (! PlayerPrefs.HasKey("__b_rpk"))
		{
			if(txt_rpk){txt_rpk.text = tedad_defalt_rpk.ToString() ; }
			__code("__b_rpk" , tedad_defalt_rpk) ; 
		}
		else
		{
			if(txt_rpk){txt_rpk.text = __decode("__b_rpk").ToString() ; }
		}
		// _________________________________________________________________
		
		if (! PlayerPrefs.HasKey("__b_svd"))
		{	if(txt_svd){txt_svd.text=tedad_defalt_svd.ToString() ; }
			__code("__b_svd" , tedad_defalt_svd) ; 
		}
		else
		{
			if(txt_svd){txt_svd.text = __decode("__b_svd").ToString() ; }
		}
		// _________________________________________________________________
		
		if (! PlayerPrefs.HasKey("__b_jelighe"))
		{	if(txt_jelighe){txt_jelighe.text=tedad_defalt_jelighe_nejat.ToString() ; }
			__code("__b_jelighe" , tedad_defalt_jelighe_nejat) ; 
		}
		else
		{
			if(txt_jelighe){txt_jelighe.text = __decode("__b_jelighe").ToString() ; }
		}
		// _________________________________________________________________
		
		if (! PlayerPrefs.HasKey("__b_komak_avalie"))
		{	if(txt_komak_avalie){txt_komak_avalie.text=tedad_defalt_komak_haye_avalie.ToString() ; }
			__code("__b_komak_avalie" , tedad_defalt_komak_haye_avalie) ; 
		}
		else
		{
			if(txt_komak_avalie){txt_komak_avalie.text = __decode("__b_komak_avalie").ToString() ; }
		}
		// _________________________________________________________________
		
		if (! PlayerPrefs.HasKey("__b_narenjak"))
		{	if(txt_narenjak){txt_narenjak.text=tedad_defalt_narenjak.ToString() ; }
			__code("__b_narenjak" , tedad_defalt_narenjak) ; 
		}
		else
		{
			if(txt_narenjak){txt_narenjak.text = __decode("__b_narenjak").ToString() ; }
		}
		// _________________________________________________________________
		
		if (! PlayerPrefs.HasKey("__b_hamle_havaei"))
		{	if(txt_hamle_havaei){txt_hamle_havaei.text=tedad_defalt_hamle_havaei.ToString() ; }
			__code("__b_hamle_havaei" , tedad_defalt_hamle_havaei) ; 
		}
		else
		{
			if(txt_hamle_havaei){txt_hamle_havaei.text = __decode("__b_hamle_havaei").ToString() ; }
		}
		// _________________________________________________________________
		
		if (! PlayerPrefs.HasKey("__b_j3"))
		{	if(txt_j3){txt_j3.text=tedad_defalt_j3.ToString() ; }
			__code("__b_j3" , tedad_defalt_j3) ; 
		}
		else
		{
			if(txt_j3){txt_j3.text = __decode("__b_j3").ToString() ; }
		}
		// _________________________________________________________________
		
		if (! PlayerPrefs.HasKey("__b_kheybar"))
		{	if(txt_kheybar){txt_kheybar.text=tedad_defalt_kheybar.ToString() ; }
			__code("__b_kheybar" , tedad_defalt_kheybar) ; 
		}
		else
		{
			if(txt_kheybar){txt_kheybar.text = __decode("__b_kheybar").ToString() ; }
		}
		// _________________________________________________________________
		
		if (! PlayerPrefs.HasKey("__b_narenjakandaz"))
		{	if(txt_narenjakandaz){txt_narenjakandaz.text=tedad_defalt_narenjakandaz.ToString() ; }
			__code("__b_narenjakandaz" , tedad_defalt_narenjakandaz) ; 
		}
		else
		{
			if(txt_narenjakandaz){txt_narenjakandaz.text = __decode("__b_narenjakandaz").ToString() ; }
		}
		// _________________________________________________________________
		if (! PlayerPrefs.HasKey("__b_mp5"))
		{	if(txt_mp5){txt_mp5.text=tedad_defalt_mp5.ToString() ; }
			__code("__b_mp5" , tedad_defalt_mp5) ; 
		}
		else
		{
			if(txt_mp5){txt_mp5.text = __decode("__b_mp5").ToString() ; }
		}
		// _________________________________________________________________
		
		
		
	}// end Awake()
	//______________________________________________________________________________________




//______________________________________________________________________________________
	private int __decode(string name)
	{
		// Reads a value written by __code. It returns 0 in three cases: the primary string has
		// fewer than two characters, the primary and __2 strings are identical, or decoding both
		// with the true flag does not give the get_id_sys string. Otherwise it parses the
		// false-flag decode of the primary string.
		string name2 = name+"__2" ; 
		
		// GetString with no default gives an empty string for a missing key. So keys never
		// written, such as a_l_gh before the first purchase, read as 0 here.
		if(PlayerPrefs.GetString(name).Length > 1)
		{
			// The two strings written by __code are expected to differ. Equal strings are
			// rejected, logged as ban and read as 0.
			if(PlayerPrefs.GetString(name).ToString() == PlayerPrefs.GetString(name2).ToString())
			{
				print("ban") ; 
				return 0 ; 		
			}
			
			else
			{
				// Both strings must decode with the true flag to the same text, and that text must
				// equal the identifier from get_id_sys. A pair written under a different
				// identifier therefore reads as 0.
				string d1_val = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name) , true) ; 
				string d2_val = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name2) , true) ; 
				string sys = code_decode.GetComponent<get_id_sys>().get() ; 

				// int.Parse throws if the false-flag decode of the primary string is not an
				// integer. Only the checks above fall back to 0.
				if( d1_val == d2_val && d1_val == sys )
				{        return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name) , false) );  }
				else
				{	     return 0 ;      }
				
			}
		}
		else
		{ return 0 ; }
	}// end __decode
//______________________________________________________________________________________




//______________________________________________________________________________________
// _________________________________________________________________
	
	private void __code(string name , int value)
	{
	 	// Stores one value as two strings: code(value, true) under name and code(value, false)
	 	// under name plus __2. Each call overwrites both keys, so the previous pair is replaced as
	 	// a whole.
	 	string name2 = name+"__2" ; 
		string val1  = code_decode.GetComponent<code_16>().code((value).ToString() , true ) ; 
		string val2  = code_decode.GetComponent<code_16>().code((value).ToString() , false) ; 

		// Primary first, then the twin. __decode reads both keys on every call, so the pair is
		// consulted as a unit.
		PlayerPrefs.SetString(name , val1) ; 
		PlayerPrefs.SetString(name2 , val2) ; 
	}// end __code
// ________________________________________________________________	

//______________________________________________________________________________________




	// Use this for initialization
	//______________________________________________________________________________________
	void Start () 
	{
	// Replaces prices and starting amounts with integers that decode_16 gives, with the false
	// flag, for fixed strings. int.Parse throws if any result is not an integer. The kolt price
	// and all tedad_ezafe_shodan_* amounts keep their inspector values.
	tedad_kam_shodan_ghanimat_tir_ak47 = int.Parse(code_decode.GetComponent<decode_16>().decode("6982703440489867313" , false)) ;  
	tedad_kam_shodan_ghanimat_tir_rpg  = int.Parse(code_decode.GetComponent<decode_16>().decode("2588188705443271959" , false)) ;  
	tedad_kam_shodan_ghanimat_tir_rpk  = int.Parse(code_decode.GetComponent<decode_16>().decode("3665004510752110600" , false)) ;  
	tedad_kam_shodan_ghanimat_tir_svd  = int.Parse(code_decode.GetComponent<decode_16>().decode("9261465588116524646" , false)) ;  
	tedad_kam_shodan_ghanimat_jelighe  = int.Parse(code_decode.GetComponent<decode_16>().decode("3600089514752146000" , false)) ;  
	tedad_kam_shodan_ghanimat_komak_haye_avalie  = int.Parse(code_decode.GetComponent<decode_16>().decode("3600089514752146000" , false)) ;  
	tedad_kam_shodan_ghanimat_narenjak  = int.Parse(code_decode.GetComponent<decode_16>().decode("3665004510752110600" , false)) ;  
	tedad_kam_shodan_ghanimat_hamle_havaei  = int.Parse(code_decode.GetComponent<decode_16>().decode("3635092214753538000" , false)) ;  
	tedad_kam_shodan_ghanimat_j3  = int.Parse(code_decode.GetComponent<decode_16>().decode("2588188705443271959" , false)) ;  
	tedad_kam_shodan_ghanimat_kheybar  = int.Parse(code_decode.GetComponent<decode_16>().decode("6982703440489867313" , false)) ;  
	tedad_kam_shodan_ghanimat_narenjakandaz  = int.Parse(code_decode.GetComponent<decode_16>().decode("7023683350798736144" , false)) ;  
	tedad_kam_shodan_ghanimat_mp5  = int.Parse(code_decode.GetComponent<decode_16>().decode("2588188705443271959" , false)) ;  
	// Reassigning the starting balance here does not change an existing save. __GH is written only
	// in Awake when the key is missing, and Awake runs before Start.
	tedad_defalt_ghanimat  = int.Parse(code_decode.GetComponent<decode_16>().decode("3635092214753538000" , false)) ;  
	tedad_defalt_ak47  = int.Parse(code_decode.GetComponent<decode_16>().decode("4764970213661009471" , false)) ;  
	tedad_defalt_rpg  = int.Parse(code_decode.GetComponent<decode_16>().decode("6982703440489867313" , false)) ;  
	tedad_defalt_rpk  = int.Parse(code_decode.GetComponent<decode_16>().decode("8126584069307605455" , false)) ;  
	tedad_defalt_svd  = int.Parse(code_decode.GetComponent<decode_16>().decode("6972701643489887343" , false)) ;  
	tedad_defalt_komak_haye_avalie  = int.Parse(code_decode.GetComponent<decode_16>().decode("8110506562207655551" , false)) ;  
	tedad_defalt_jelighe_nejat  = int.Parse(code_decode.GetComponent<decode_16>().decode("8110506562207655551" , false)) ;  
	tedad_defalt_narenjak  = int.Parse(code_decode.GetComponent<decode_16>().decode("3665004510752110600" , false)) ;  
	tedad_defalt_hamle_havaei  = int.Parse(code_decode.GetComponent<decode_16>().decode("8110506562207655551" , false)) ;  
	tedad_defalt_j3  = int.Parse(code_decode.GetComponent<decode_16>().decode("4764970213661009471" , false)) ;  
	tedad_defalt_kheybar  = int.Parse(code_decode.GetComponent<decode_16>().decode("3600089514752146000" , false)) ;  
	tedad_defalt_narenjakandaz  = int.Parse(code_decode.GetComponent<decode_16>().decode("6971762331489887383" , false)) ;  
	tedad_defalt_mp5  = int.Parse(code_decode.GetComponent<decode_16>().decode("4764970213661009471" , false)) ;  
	 
	
	
	
	
	
		// The refusal panel starts hidden; only the else branches of the purchase methods show it.
		panel_kambod.gameObject.SetActive(false) ; 


			// Opening the gates here, after Awake has filled each display, lets Update start
			// comparing stored and shown counts from its first frame.
			active_kolt = true ; 	
			active_ak47 = true ; 	
			active_rpg = true ; 	
			active_rpk = true ; 	
			active_svd = true ; 	
			active_jelighe = true ; 	
			active_komak_avalie = true ; 	
			active_narenjak = true ; 	
			active_hamle_havaei = true ; 	
			active_j3 = true ; 	
			active_kheybar = true ; 	
			active_narenjakandaz = true ; 	
			active_mp5 = true ; 	

	
	}// end Start()
	//______________________________________________________________________________________




	// Update is called once per frame
	//______________________________________________________________________________________
	void Update () 
	{
// _______________________________________________________________
		if(txt_kolt && active_kolt && (__decode("__b_kolt") > int.Parse(txt_kolt.text)))
		{	
			// Every frame, for each item: when the display exists, its gate is open and the
			// verified stored count exceeds the number shown, the gate closes and a count-up
			// starts. A stored count below the shown number is never reflected. Example: shown 30,
			// stored 45 starts delay_add_kolt.
			active_kolt = false ; 
			
			// Closing the gate first stops later frames from launching a second coroutine for this
			// counter while the first one runs.
			StartCoroutine(delay_add_kolt()) ; 
		}
// _______________________________________________________________
		
		
		
// _______________________________________________________________
		if(txt_ak47 && active_ak47 && (__decode("__b_ak47") > int.Parse(txt_ak47.text)))
		{	
			active_ak47 = false ; 
			
			StartCoroutine(delay_add_ak47()) ; 
		}
// _______________________________________________________________
		
		
		
// _______________________________________________________________
		if(txt_rpg && active_rpg && (__decode("__b_rpg") > int.Parse(txt_rpg.text)))
		{	
			active_rpg = false ; 
			
			StartCoroutine(delay_add_rpg()) ; 
		}
// _______________________________________________________________
		
		
		
// _______________________________________________________________
		if(txt_rpk && active_rpk && (__decode("__b_rpk") > int.Parse(txt_rpk.text)))
		{	
			active_rpk = false ; 
			
			StartCoroutine(delay_add_rpk()) ; 
		}
// _______________________________________________________________
		
		
		
// _______________________________________________________________
		if(txt_svd && active_svd && (__decode("__b_svd") > int.Parse(txt_svd.text)))
		{	
			active_svd = false ; 
			// Because && short-circuits, __decode runs only when the display exists and the gate
			// is open, so items that are counting up skip the PlayerPrefs reads.
			StartCoroutine(delay_add_svd()) ; 
		}
// _______________________________________________________________
		
		
		
// _______________________________________________________________
		if(txt_jelighe && active_jelighe && (__decode("__b_jelighe") > int.Parse(txt_jelighe.text)))
		{	
			active_jelighe = false ; 
			StartCoroutine(delay_add_jelighe()) ; 
		}
// _______________________________________________________________
		
		
		
// _______________________________________________________________
		if(txt_komak_avalie && active_komak_avalie && (__decode("__b_komak_avalie") > int.Parse(txt_komak_avalie.text)))
		{	
			active_komak_avalie = false ; 
			StartCoroutine(delay_add_komak_avalie()) ; 
		}
// _______________________________________________________________
		
		
		
// _______________________________________________________________
		if(txt_narenjak && active_narenjak && (__decode("__b_narenjak") > int.Parse(txt_narenjak.text)))
		{	
			active_narenjak = false ; 
			
			StartCoroutine(delay_add_narenjak()) ; 
		}
// _______________________________________________________________
		

		
// _______________________________________________________________
		if(txt_hamle_havaei && active_hamle_havaei && (__decode("__b_hamle_havaei") > int.Parse(txt_hamle_havaei.text)))
		{	
			active_hamle_havaei = false ; 
			
			// Same rule as the other counters. This shop display and k_h's display are updated
			// separately.
			StartCoroutine(delay_add_hamle_havaei()) ; 
		}
// _______________________________________________________________
		
		
		
// _______________________________________________________________
		if(txt_j3 && active_j3 && (__decode("__b_j3") > int.Parse(txt_j3.text)))
		{	
			active_j3 = false ; 
			
			StartCoroutine(delay_add_j3()) ; 
		}
// _______________________________________________________________
		
		
		
// _______________________________________________________________
		if(txt_kheybar && active_kheybar && (__decode("__b_kheybar") > int.Parse(txt_kheybar.text)))
		{	
			active_kheybar = false ; 
			StartCoroutine(delay_add_kheybar()) ; 
		}
// _______________________________________________________________
		
		
		
// _______________________________________________________________
		if(txt_narenjakandaz && active_narenjakandaz && (__decode("__b_narenjakandaz") > int.Parse(txt_narenjakandaz.text)))
		{	
			active_narenjakandaz = false ; 
			StartCoroutine(delay_add_narenjakandaz()) ; 
		}
// _______________________________________________________________
		
		
		
// _______________________________________________________________
		if(txt_mp5 && active_mp5 && (__decode("__b_mp5") > int.Parse(txt_mp5.text)))
		{	
			active_mp5 = false ; 
			// Last of the thirteen checks. Each item is tested independently, so several counters
			// can animate at once.
			StartCoroutine(delay_add_mp5()) ; 
		}
// _______________________________________________________________
		

		
	}// end Update
	//______________________________________________________________________________________




//______________________________________________________________________________________
	IEnumerator delay_add_kolt()
	{
	// Counts the display from its current number up to the stored count, one step per yield. The
	// loop test calls __decode each time, so a purchase made mid-animation extends the count.
	// Example: shown 30, stored 33 writes 30, 31, 32 and 33, then reopens the gate. The first step
	// rewrites the number already shown.
	for(int i =int.Parse(txt_kolt.text) ; i<=__decode("__b_kolt") ; i++)
	{
	 txt_kolt.text = i.ToString() ;
	 // Coroutines resume at most once per frame, so a 0.001 second wait makes the count advance by
	 // about one unit per frame.
	 yield return new WaitForSeconds(0.001f) ; 
	}
		// Reopens the gate, so Update can start a new count-up when the stored value next exceeds
		// the display.
		active_kolt = true ; 
	}// end __Enumerator__
//______________________________________________________________________________________




//______________________________________________________________________________________
	IEnumerator delay_add_ak47()
	{
	// Same count-up for ak47. A large purchase amount takes that many frames to finish on screen.
	for(int i =int.Parse(txt_ak47.text) ; i<=__decode("__b_ak47") ; i++)
	{
	 txt_ak47.text = i.ToString() ;
	 yield return new WaitForSeconds(0.001f) ; 
	}
		active_ak47 = true ; 

	}// end __Enumerator__
//______________________________________________________________________________________




//______________________________________________________________________________________
	IEnumerator delay_add_rpg()
	{
	// Same count-up for rpg, reading __b_rpg each iteration.
	for(int i =int.Parse(txt_rpg.text) ; i<=__decode("__b_rpg") ; i++)
	{
	 txt_rpg.text = i.ToString() ;
	 yield return new WaitForSeconds(0.001f) ; 
	}
		active_rpg = true ; 
	 
	}// end __Enumerator__
//______________________________________________________________________________________




//______________________________________________________________________________________
	IEnumerator delay_add_rpk()
	{
	// Same count-up for rpk.
	for(int i =int.Parse(txt_rpk.text) ; i<=__decode("__b_rpk") ; i++)
	{
	 txt_rpk.text = i.ToString() ;
	 yield return new WaitForSeconds(0.001f) ; 
	}
		active_rpk = true ; 
	}// end __Enumerator__
//______________________________________________________________________________________




//______________________________________________________________________________________
	IEnumerator delay_add_svd()
	{
	// If the stored value reads as 0 after a failed check while the display is higher, the loop
	// body never runs and the gate reopens at once.
	for(int i =int.Parse(txt_svd.text) ; i<=__decode("__b_svd") ; i++)
	{
	 txt_svd.text = i.ToString() ;
	 yield return new WaitForSeconds(0.001f) ; 
	}
		active_svd = true ; 
	}// end __Enumerator__
//______________________________________________________________________________________




//______________________________________________________________________________________
	IEnumerator delay_add_jelighe()
	{
	// Same count-up for the __b_jelighe key.
	for(int i =int.Parse(txt_jelighe.text) ; i<=__decode("__b_jelighe") ; i++)
	{
	 txt_jelighe.text = i.ToString() ;
	 yield return new WaitForSeconds(0.001f) ; 
	}
		active_jelighe = true ; 
	}// end __Enumerator__
//______________________________________________________________________________________




//______________________________________________________________________________________
	IEnumerator delay_add_komak_avalie()
	{
	// Same count-up for the __b_komak_avalie key.
	for(int i =int.Parse(txt_komak_avalie.text) ; i<=__decode("__b_komak_avalie") ; i++)
	{
	 txt_komak_avalie.text = i.ToString() ;
	 yield return new WaitForSeconds(0.001f) ; 
	}
		active_komak_avalie = true ; 
	}// end __Enumerator__
//______________________________________________________________________________________




//______________________________________________________________________________________
	IEnumerator delay_add_narenjak()
	{
	// Same count-up for narenjak. tpc's text is set directly by kharid_narenjak and is not
	// animated.
	for(int i =int.Parse(txt_narenjak.text) ; i<=__decode("__b_narenjak") ; i++)
	{
	 txt_narenjak.text = i.ToString() ;
	 yield return new WaitForSeconds(0.001f) ; 
	}
		active_narenjak = true ; 
	}// end __Enumerator__
//______________________________________________________________________________________




//______________________________________________________________________________________
	IEnumerator delay_add_hamle_havaei()
	{
	// Same count-up for hamle_havaei on the shop display only.
	for(int i =int.Parse(txt_hamle_havaei.text) ; i<=__decode("__b_hamle_havaei") ; i++)
	{
	 txt_hamle_havaei.text = i.ToString() ;
	 yield return new WaitForSeconds(0.001f) ; 
	}
		active_hamle_havaei = true ; 
	}// end __Enumerator__
//______________________________________________________________________________________




//______________________________________________________________________________________
	IEnumerator delay_add_j3()
	{
	// Same count-up for j3.
	for(int i =int.Parse(txt_j3.text) ; i<=__decode("__b_j3") ; i++)
	{
	 txt_j3.text = i.ToString() ;
	 yield return new WaitForSeconds(0.001f) ; 
	}
		active_j3 = true ; 
	}// end __Enumerator__
//______________________________________________________________________________________




//______________________________________________________________________________________
	IEnumerator delay_add_kheybar()
	{
	// Same count-up for kheybar.
	for(int i =int.Parse(txt_kheybar.text) ; i<=__decode("__b_kheybar") ; i++)
	{
	 txt_kheybar.text = i.ToString() ;
	 yield return new WaitForSeconds(0.001f) ; 
	}
		active_kheybar = true ; 
	}// end __Enumerator__
//______________________________________________________________________________________




//______________________________________________________________________________________
	IEnumerator delay_add_narenjakandaz()
	{
	// Same count-up for narenjakandaz.
	for(int i =int.Parse(txt_narenjakandaz.text) ; i<=__decode("__b_narenjakandaz") ; i++)
	{
	 txt_narenjakandaz.text = i.ToString() ;
	 yield return new WaitForSeconds(0.001f) ; 
	}
		active_narenjakandaz = true ; 
	}// end __Enumerator__
//______________________________________________________________________________________




//______________________________________________________________________________________
	IEnumerator delay_add_mp5()
	{

	// Same count-up for mp5, the last of the thirteen coroutines.
	for(int i =int.Parse(txt_mp5.text) ; i<=__decode("__b_mp5") ; i++)
	{
	 txt_mp5.text = i.ToString() ;
	 yield return new WaitForSeconds(0.001f) ; 
	}
		active_mp5 = true ; 
	}// end __Enumerator__
//______________________________________________________________________________________




	//______________________________________________________________________________________

	
	public void kharid_tir_kolt()
	{
		// The price is subtracted from the decoded balance, and zero or more left passes, so a
		// balance equal to the price is spent down to 0. Example: __GH 2000 and price 300 leave
		// 1700; a_l_gh then grows by 300 and __b_kolt by tedad_ezafe_shodan_tir_kolt.
		if( __decode("__GH") - tedad_kam_shodan_ghanimat_tir_kolt >= 0)
		{

			// __GH is decoded again rather than reusing the value from the test. Nothing between
			// the two reads changes it.
			__code("__GH" , __decode("__GH") - tedad_kam_shodan_ghanimat_tir_kolt) ; 


			// Re-reads the value just stored. If the check in __decode fails,
			// the manager sees 0.
			manager.ghanimat = __decode("__GH") ; 
			// a_l_gh accumulates every price paid across all items. A key never written reads as
			// 0, so the first purchase stores just the price.
			__code("a_l_gh" , __decode("a_l_gh") + tedad_kam_shodan_ghanimat_tir_kolt) ; 



			// Only the stored count changes here. txt_kolt catches up through Update and
			// delay_add_kolt.
			__code("__b_kolt" , __decode("__b_kolt") + tedad_ezafe_shodan_tir_kolt) ; 
			
			}
			
		else
		{	panel_kambod.gameObject.SetActive(true) ; 
			// A refused purchase changes no stored value.
			print("ghanimat nadarad...") ;
			}

	}// end kharid_tir_kolt




//______________________________________________________________________________________
	public void kharid_tir_ak47()
	{
		// Same steps with the ak47 price and amount. A __GH pair that fails verification reads as
		// 0, so any positive price is refused and the panel is shown.
		if( __decode("__GH") - tedad_kam_shodan_ghanimat_tir_ak47 >= 0)
		{

			
			__code("__GH" , __decode("__GH") - tedad_kam_shodan_ghanimat_tir_ak47) ; 
			
			manager.ghanimat = __decode("__GH") ; 
			
			__code("a_l_gh" , __decode("a_l_gh") + tedad_kam_shodan_ghanimat_tir_ak47) ; 
			
			
			__code("__b_ak47" , __decode("__b_ak47") + tedad_ezafe_shodan_tir_ak47) ; 	
		}
			
		else
		{	panel_kambod.gameObject.SetActive(true) ; 
			print("ghanimat nadarad...") ;
		}

	}// end kharid_tir_ak47
//______________________________________________________________________________________

//______________________________________________________________________________________
	public void kharid_tir_rpg()
	{
		// With a price of 0 the test passes even at a balance of 0, and the item is credited for
		// nothing.
		if( __decode("__GH") - tedad_kam_shodan_ghanimat_tir_rpg >= 0 )
		{
			
			__code("__GH" , __decode("__GH") - tedad_kam_shodan_ghanimat_tir_rpg) ; 
			
			manager.ghanimat = __decode("__GH") ; 
			
			
			
			__code("a_l_gh" , __decode("a_l_gh") + tedad_kam_shodan_ghanimat_tir_rpg) ; 

			__code("__b_rpg" , __decode("__b_rpg") + tedad_ezafe_shodan_tir_rpg) ; 
		}
			
		else
		{	panel_kambod.gameObject.SetActive(true) ; 
			print("ghanimat nadarad...") ;
		}
	}// end kharid_tir_rpg
//______________________________________________________________________________________


//______________________________________________________________________________________
	public void kharid_tir_rpk()
	{
	// The debit is written before manager.ghanimat is read, so the manager gets the balance after
	// the purchase.
	if( __decode("__GH") - tedad_kam_shodan_ghanimat_tir_rpk >= 0 )
	{
		
		
		__code("__GH" , __decode("__GH") - tedad_kam_shodan_ghanimat_tir_rpk) ; 
		
		
		manager.ghanimat = __decode("__GH") ; 
		
		
		
		__code("a_l_gh" , __decode("a_l_gh") + tedad_kam_shodan_ghanimat_tir_rpk) ; 


		__code("__b_rpk" , __decode("__b_rpk") + tedad_ezafe_shodan_tir_rpk) ; 	
	}
			
		else
		{	panel_kambod.gameObject.SetActive(true) ; 
			print("ghanimat nadarad...") ;
		}
	}// end kharid_tir_rpk

//______________________________________________________________________________________




//______________________________________________________________________________________
	public void kharid_tir_svd()
	{
	// Same four writes in the same order: balance, manager, total, item count.
	if( __decode("__GH") - tedad_kam_shodan_ghanimat_tir_svd >= 0)
	{
		
		
		__code("__GH" , __decode("__GH") - tedad_kam_shodan_ghanimat_tir_svd) ; 
		
		
		manager.ghanimat = __decode("__GH") ; 
		
		
		
		__code("a_l_gh" , __decode("a_l_gh") + tedad_kam_shodan_ghanimat_tir_svd) ; 

		__code("__b_svd" , __decode("__b_svd") + tedad_ezafe_shodan_tir_svd) ;
		}
		else
		{	panel_kambod.gameObject.SetActive(true) ; 
			print("ghanimat nadarad...") ;
		}
	}// end kharid_tir_svd

//______________________________________________________________________________________




//______________________________________________________________________________________
	public void kharid_jelighe_nejat()
	{
	// Credits __b_jelighe, the key that Awake seeds from tedad_defalt_jelighe_nejat and that
	// Update animates into txt_jelighe.
	if( __decode("__GH") - tedad_kam_shodan_ghanimat_jelighe >= 0)
	{
		
		
		__code("__GH" , __decode("__GH") - tedad_kam_shodan_ghanimat_jelighe) ; 
		
		
		manager.ghanimat = __decode("__GH") ; 
		
		
		
		__code("a_l_gh" , __decode("a_l_gh") + tedad_kam_shodan_ghanimat_jelighe) ; 


		__code("__b_jelighe" , __decode("__b_jelighe") + tedad_ezafe_shodan_jelighe) ; 	
	}
			
		else
		{	panel_kambod.gameObject.SetActive(true) ; 
			print("ghanimat nadarad...") ;
		}
	}// end kharid_jelighe_nejat

//______________________________________________________________________________________




//______________________________________________________________________________________
	public void kharid_komak_avalie()
	{
		// Uses the komak_haye_avalie price and amount but the __b_komak_avalie key, which is shown
		// in txt_komak_avalie.
		if( __decode("__GH") - tedad_kam_shodan_ghanimat_komak_haye_avalie >= 0)
		{
			
			
			__code("__GH" , __decode("__GH") - tedad_kam_shodan_ghanimat_komak_haye_avalie) ; 
			
			
			manager.ghanimat = __decode("__GH") ; 
			
			
			
			__code("a_l_gh" , __decode("a_l_gh") + tedad_kam_shodan_ghanimat_komak_haye_avalie) ; 
			
			
			__code("__b_komak_avalie" , __decode("__b_komak_avalie") + tedad_ezafe_shodan_komak_haye_avalie) ; 		
		}
			
		else
		{	panel_kambod.gameObject.SetActive(true) ; 
			print("ghanimat nadarad...") ;
		}

	}// end kharid_komak_avalie




//______________________________________________________________________________________
	public void kharid_narenjak()
	{
	if( __decode("__GH") - tedad_kam_shodan_ghanimat_narenjak >= 0)
	{
		
		
		__code("__GH" , __decode("__GH") - tedad_kam_shodan_ghanimat_narenjak) ; 
		
		
		manager.ghanimat = __decode("__GH") ; 
		
		
		
		__code("a_l_gh" , __decode("a_l_gh") + tedad_kam_shodan_ghanimat_narenjak) ; 

		__code("__b_narenjak" , __decode("__b_narenjak") + tedad_ezafe_shodan_narenjak) ; 
		// When tpc is assigned, its narenjak text is set straight to the value just stored. It
		// shows the verified count at once, with no count-up.
		if(tpc)
		{
		tpc.txt_narenjak.text = __decode("__b_narenjak").ToString() ;
		}}
		else
		{	panel_kambod.gameObject.SetActive(true) ; 
			print("ghanimat nadarad...") ;
		}
	}// end kharid_narenjak




//______________________________________________________________________________________
	public void kharid_hamle_havaei()
	{
	if( __decode("__GH") - tedad_kam_shodan_ghanimat_hamle_havaei >= 0)
	{
		
		
		__code("__GH" , __decode("__GH") - tedad_kam_shodan_ghanimat_hamle_havaei) ; 
		
		
		manager.ghanimat = __decode("__GH") ; 
		
		
		
		__code("a_l_gh" , __decode("a_l_gh") + tedad_kam_shodan_ghanimat_hamle_havaei) ; 


		__code("__b_hamle_havaei" , __decode("__b_hamle_havaei") + tedad_ezafe_shodan_hamle_havaei) ; 
		// When k_h is assigned, its txt_tedad gets the new verified hamle_havaei count. The shop's
		// txt_hamle_havaei still catches up through Update.
		if(k_h)
		{k_h.txt_tedad.text = __decode("__b_hamle_havaei").ToString() ;
		}
		}
		else
		{	panel_kambod.gameObject.SetActive(true) ; 
			print("ghanimat nadarad...") ;
		}
	}// end kharid_hamle_havaei




//______________________________________________________________________________________
	public void kharid_j3()
	{
	// Same steps with the j3 price and amount.
	if( __decode("__GH") - tedad_kam_shodan_ghanimat_j3 >= 0)
	{
		
		
		__code("__GH" , __decode("__GH") - tedad_kam_shodan_ghanimat_j3) ; 
		
		
		manager.ghanimat = __decode("__GH") ; 
		
		
		
		__code("a_l_gh" , __decode("a_l_gh") + tedad_kam_shodan_ghanimat_j3) ; 


		__code("__b_j3" , __decode("__b_j3") + tedad_ezafe_shodan_j3) ; 
		}
		else
		{	panel_kambod.gameObject.SetActive(true) ; 
			print("ghanimat nadarad...") ;
		}
	}// end kharid_j3




//______________________________________________________________________________________
	public void kharid_kheybar()
	{
	// Same steps with the kheybar price and amount.
	if( __decode("__GH") - tedad_kam_shodan_ghanimat_kheybar >= 0)
	{
		
		
		__code("__GH" , __decode("__GH") - tedad_kam_shodan_ghanimat_kheybar) ; 
		
		
		manager.ghanimat = __decode("__GH") ; 	
		
		
		
		__code("a_l_gh" , __decode("a_l_gh") + tedad_kam_shodan_ghanimat_kheybar) ; 
		
		
		__code("__b_kheybar" , __decode("__b_kheybar") + tedad_ezafe_shodan_kheybar) ; 
		}
		else
		{	panel_kambod.gameObject.SetActive(true) ; 
			print("ghanimat nadarad...") ;
		}
	}// end kharid_kheybar




//______________________________________________________________________________________
	public void kharid_narenjakandaz()
	{
	// Same steps with the narenjakandaz price and amount.
	if( __decode("__GH") - tedad_kam_shodan_ghanimat_narenjakandaz >= 0)
	{
		
		
		__code("__GH" , __decode("__GH") - tedad_kam_shodan_ghanimat_narenjakandaz) ; 
		
		
		manager.ghanimat = __decode("__GH") ; 
		
		
		
		__code("a_l_gh" , __decode("a_l_gh") + tedad_kam_shodan_ghanimat_narenjakandaz) ; 
		

		__code("__b_narenjakandaz" , __decode("__b_narenjakandaz") + tedad_ezafe_shodan_narenjakandaz) ; 
		}
		else
		{	panel_kambod.gameObject.SetActive(true) ; 
			print("ghanimat nadarad...") ;
		}
	}// end kharid_narenjakandaz




//______________________________________________________________________________________
	public void kharid_mp5()
	{
	// Like the others, this debits __GH, passes the result to manager.ghanimat, adds the price to
	// a_l_gh, then credits __b_mp5. Each is a separate __code write, so the four stored values
	// change one after another.
	if( __decode("__GH") - tedad_kam_shodan_ghanimat_mp5 >= 0)
	{
		
		
		__code("__GH" , __decode("__GH") - tedad_kam_shodan_ghanimat_mp5) ; 
		
		
		manager.ghanimat = __decode("__GH") ; 
		
		
		
		__code("a_l_gh" , __decode("a_l_gh") + tedad_kam_shodan_ghanimat_mp5) ; 
		

		
		__code("__b_mp5" , __decode("__b_mp5") + tedad_ezafe_shodan_mp5) ; 
		}
		else
		{	panel_kambod.gameObject.SetActive(true) ; 
			// Only the panel and a log line result; the balance stays as it was.
			print("ghanimat nadarad...") ;
		}
	}// end kharid_mp5
//______________________________________________________________________________________
}
