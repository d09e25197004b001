/*
 * Rebuilds a score stored under "__SH" from the count stored under "moj" and from achievement
 * flags, then either adds the bonuses to it or caps it. Awake finds the "gamescripts" object that
 * __decode and __code need. It calls action only when the PlayerPrefs int "action2" has not been
 * set, and sets it first so later Awakes skip the call. action reads "__DO", "moj", "__GH" and
 * "__SH" through __decode, and reads "_d1" to "_d51" and "action" as plain ints. It takes bonus
 * amounts from dst and writes results through __code and the static fields manager.ghanimat and
 * manager.shojaat.
 */
using UnityEngine;

public class set_shojaat_by_moj : MonoBehaviour {
	
	/// <summary>
	/// Supplies the bonus amount for each achievement flag and must be set before Awake, since
	/// Awake may call action.
	/// </summary>
	public Dastavardha dst;




	GameObject code_decode;
	
	
	
	/// <summary>
	/// code_decode has to be found before action runs, because every __decode and __code call goes
	/// through it. "action2" is stored before action starts, so the one-time run is marked done
	/// even if action does not finish.
	/// </summary>
	void  Awake  (){
		code_decode = GameObject.FindWithTag ("gamescripts");
		
		
		if (!PlayerPrefs.HasKey ("action2")  ){
			
			PlayerPrefs.SetInt ("action2" , 1);
			action ();
		} 
		
	}
	
	
	
	
	
	/// <summary>
	/// Returns 0 for a stored string of length 0 or 1, or when the key equals its "__2" companion.
	/// It also returns 0 when the true-decodings of the two disagree with each other or with
	/// get_id_sys().get(). Only when every comparison passes is the false-decoding of the key
	/// parsed as an int.
	/// </summary>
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
	/// compares these two forms, so they must always be written as a pair.
	/// </summary>
	void  __code (string name , int value){
		
		string name_fake = name+"__2";
		string code = code_decode.GetComponent <code_16>().code(value.ToString() , true);
		string code_1 = code_decode.GetComponent <code_16>().code(value.ToString() , false);
		PlayerPrefs.SetString(name , code);
		PlayerPrefs.SetString(name_fake , code_1);
		
	}
	
	
	
	
	/// <summary>
	/// Sums a per-wave score into temp_sh_total and the achievement bonuses into jam_dastavard.
	/// Whether "action" equals 1 decides which of the two is written to __SH.
	/// </summary>
	public void action () {
		
		// A "moj" of 0 or less skips the loop, leaving the per-wave part and temp_moj_total at 0.
		int moj = __decode ("moj");
		int  temp_sh_total =0;
		int  temp_moj_total = 0 ;
		
		
		
		// kk runs from 1 to moj, so the work grows with moj, and __decode("__DO") is evaluated
		// again on each pass.
		for (int kk = 1; kk <=moj; kk++) {
			
			
			
			// Every term with a whole-number divisor uses integer division. Example for kk=1:
			// (21)/5=4, (21)/100=0, (21)/50=0 and 2*(21/10)=4. That gives tedad_doshman =
			// 2·sin(17.5) + 4·sin(4) + 8. Only the 1.2f term is a float division.
			float    tedad_doshman = 2*Mathf.Sin(((kk+20)/(1.2f)))+3*Mathf.Sin((((kk+20)/5)))+Mathf.Sin((((kk+20)/(100))))+Mathf.Sin((((kk+20)/(50))))+Mathf.Sin((((kk+20)/5)))+  2*((kk+20)/10)+ (4f);
			
			
			// In C#, integer division truncates toward zero. For kk=1, (kk-10)/5 = -9/5 = -1 and
			// 5*(kk-10)/50 = -45/50 = 0, so tedad_tank can be negative for small waves.
			float    tedad_tank = 2*Mathf.Sin(((kk-10)/(1.2f)))+3*Mathf.Sin((((kk-10)/5)))+Mathf.Sin((((kk-10)/(100))))+Mathf.Sin((((kk-10)/(50))))+Mathf.Sin((((kk-10)/5)))+ 5*(kk-10)/50 ;
			
			
			
			// Each term below uses FloorToInt of tedad_doshman and tedad_tank. Changing how they are
			// rounded changes every saved total.
			temp_moj_total += Mathf.FloorToInt(tedad_doshman);
			
			
			// "__DO" decoding to 1 doubles every per-wave weight. Any other value, including the 0
			// from a failed check, uses single weights: 5·D² + 2·D·T + kk·D, with D and T the
			// floored counts. For kk=1, D=3 and T=-6, so one pass adds 45 - 36 + 3 = 12, or 24
			// when doubled.
			if (__decode ("__DO")==1){
				
				
				//kill_body
				temp_sh_total += 4*Mathf.FloorToInt(tedad_doshman)*Mathf.FloorToInt(tedad_doshman);
				
				
				//----kill_shot 
				
				temp_sh_total +=2*Mathf.FloorToInt(tedad_doshman)*Mathf.FloorToInt(tedad_doshman);
				// Die by rocket 
				temp_sh_total +=4*Mathf.FloorToInt(tedad_doshman)*Mathf.FloorToInt(tedad_tank);
				
				
				
				// Die by troop
				temp_sh_total +=kk*2*Mathf.FloorToInt(tedad_doshman);
				
				
				
				// headshot
				temp_sh_total +=4*Mathf.FloorToInt(tedad_doshman)*Mathf.FloorToInt(tedad_doshman);
				
				
				
				
			}else {
				
				
				
				//kill_body
				temp_sh_total += 2*Mathf.FloorToInt(tedad_doshman)*Mathf.FloorToInt(tedad_doshman);
				
				
				//----kill_shot 
				
				temp_sh_total +=Mathf.FloorToInt(tedad_doshman)*Mathf.FloorToInt(tedad_doshman);
				// Die by rocket 
				temp_sh_total +=2*Mathf.FloorToInt(tedad_doshman)*Mathf.FloorToInt(tedad_tank);
				
				
				
				// Die by troop
				temp_sh_total +=kk*Mathf.FloorToInt(tedad_doshman);
				
				
				
				// headshot
				temp_sh_total +=2*Mathf.FloorToInt(tedad_doshman)*Mathf.FloorToInt(tedad_doshman);
				
				
				
				
				
			}
			
				
		}
		// Adds waves × total floored tedad_doshman, also doubled when __DO decodes to 1. All of these
		// sums are plain int arithmetic, with no overflow check.
		if (__decode ("__DO")==1){
			
			temp_sh_total +=2*moj*temp_moj_total;
			
			
		}else{
			
			temp_sh_total +=moj*temp_moj_total;
			
		}
		
		
		
		
		
		
		
		// Each flag from "_d1" to "_d51" is read as a plain PlayerPrefs int and adds its dst
		// amount only when it equals exactly 1; an unset key reads as 0 and adds nothing.
		int jam_dastavard=0;
		
		
		if (PlayerPrefs.GetInt ("_d1")==1){
			
			
			jam_dastavard +=  dst.sh_1_baz_kardan_map_jadid; 
			
		}
		
		if (PlayerPrefs.GetInt ("_d2")==1){
			
			
			jam_dastavard +=    dst.sh_2_hemayat_az_ma; 
			
			
		}
		
		if (PlayerPrefs.GetInt ("_d3")==1){
			
			
			jam_dastavard +=    dst.sh_3_avalin_pardakht;
			
			
		}
		
		if (PlayerPrefs.GetInt ("_d4")==1){
			
			
			jam_dastavard += dst.sh_4_etmam_moj_1;
		}
		
		if (PlayerPrefs.GetInt ("_d5")==1){
			
			
			jam_dastavard += dst.sh_5_etmam_moj_5;
			
		}
		
		if (PlayerPrefs.GetInt ("_d6")==1){
			
			
			jam_dastavard +=    dst.sh_6_etmam_moj_10;
			
		}
		
		if (PlayerPrefs.GetInt ("_d7")==1){
			
			
			jam_dastavard +=    dst.sh_7_etmam_moj_20;
			
		}
		
		if (PlayerPrefs.GetInt ("_d8")==1){
			
			
			jam_dastavard += dst.sh_8_etmam_moj_50;
		}
		
		if (PlayerPrefs.GetInt ("_d9")==1){
			
			
			jam_dastavard +=    dst.sh_9_etmam_moj_100;
		}
		
		if (PlayerPrefs.GetInt ("_d10")==1){
			
			
			jam_dastavard += dst.sh_10_etmam_moj_200;
		}
		
		if (PlayerPrefs.GetInt ("_d11")==1){
			
			
			jam_dastavard +=    dst.sh_11_etmam_moj_300;
			
		}
		
		if (PlayerPrefs.GetInt ("_d12")==1){
			
			
			jam_dastavard +=    dst.sh_12_etmam_moj_400;
			
		}
		
		if (PlayerPrefs.GetInt ("_d13")==1){
			
			
			jam_dastavard +=    dst.sh_13_etmam_moj_500;
			
		}
		
		if (PlayerPrefs.GetInt ("_d14")==1){
			
			
			jam_dastavard +=    dst.sh_14_koshtan_10;
			
		}
		
		if (PlayerPrefs.GetInt ("_d15")==1){
			
			
			jam_dastavard += dst.sh_15_koshtan_100;
		}
		
		if (PlayerPrefs.GetInt ("_d16")==1){
			
			
			jam_dastavard +=    dst.sh_16_koshtan_500;
		}
		
		if (PlayerPrefs.GetInt ("_d17")==1){
			
			
			jam_dastavard += dst.sh_17_koshtan_1000;
		}
		
		if (PlayerPrefs.GetInt ("_d18")==1){
			
			
			jam_dastavard +=    dst.sh_18_koshtan_2000;
		}
		
		if (PlayerPrefs.GetInt ("_d19")==1){
			
			
			jam_dastavard += dst.sh_19_koshtan_5000;
		}
		
		if (PlayerPrefs.GetInt ("_d20")==1){
			
			
			jam_dastavard += dst.sh_20_koshtan_10000;
		}
		
		if (PlayerPrefs.GetInt ("_d21")==1){
			
			
			jam_dastavard +=    dst.sh_21_tank_doshman_1;
		}
		
		if (PlayerPrefs.GetInt ("_d22")==1){
			
			
			jam_dastavard +=   dst.sh_22_tank_doshman_5;
			
		}
		
		if (PlayerPrefs.GetInt ("_d23")==1){
			
			
			jam_dastavard +=    dst.sh_23_tank_doshman_10;
			
		}
		
		if (PlayerPrefs.GetInt ("_d24")==1){
			
			
			jam_dastavard +=    dst.sh_24_tank_doshman_50;
		}
		
		if (PlayerPrefs.GetInt ("_d25")==1){
			
			
			jam_dastavard +=    dst.sh_25_tank_doshman_100;
			
		}
		
		if (PlayerPrefs.GetInt ("_d26")==1){
			
			
			jam_dastavard +=    dst.sh_26_tank_doshman_500;
			
		}
		
		if (PlayerPrefs.GetInt ("_d27")==1){
			
			
			jam_dastavard +=    dst.sh_27_tank_doshman_1000;
			
		}
		
		if (PlayerPrefs.GetInt ("_d28")==1){
			
			
			jam_dastavard +=    dst.sh_28_tank_doshman_5000;
			
		}
		
		if (PlayerPrefs.GetInt ("_d29")==1){
			
			
			jam_dastavard += dst.sh_29_head_shoot_100;
		}
		
		if (PlayerPrefs.GetInt ("_d30")==1){
			
			
			jam_dastavard +=    dst.sh_30_head_shoot_200;
			
		}
		
		if (PlayerPrefs.GetInt ("_d31")==1){
			
			
			jam_dastavard +=    dst.sh_31_head_shoot_500;
			
		}
		
		if (PlayerPrefs.GetInt ("_d32")==1){
			
			
			jam_dastavard +=    dst.sh_32_head_shoot_1000;
		}
		
		if (PlayerPrefs.GetInt ("_d33")==1){
			
			
			jam_dastavard +=    dst.sh_33_moj_posht_sar_ham_5;
			
		}
		
		if (PlayerPrefs.GetInt ("_d34")==1){
			
			
			jam_dastavard +=    dst.sh_34_moj_posht_sar_ham_10;
			
		}
		
		if (PlayerPrefs.GetInt ("_d35")==1){
			
			
			jam_dastavard +=    dst.sh_35_moj_posht_sar_ham_20;
		}
		
		if (PlayerPrefs.GetInt ("_d36")==1){
			
			
			jam_dastavard +=    dst.sh_36_moj_posht_sar_ham_30;
		}
		
		if (PlayerPrefs.GetInt ("_d37")==1){
			
			
			jam_dastavard +=    dst.sh_37_moj_posht_sar_ham_40;
			
		}
		
		if (PlayerPrefs.GetInt ("_d38")==1){
			
			
			jam_dastavard +=   dst.sh_38_moj_posht_sar_ham_50;
			
		}
		
		if (PlayerPrefs.GetInt ("_d39")==1){
			
			
			jam_dastavard +=    dst.sh_39_moj_posht_sar_ham_100;
			
		}
		
		if (PlayerPrefs.GetInt ("_d40")==1){
			
			
			jam_dastavard +=    dst.sh_40_ghanimat_10000;
		}
		
		if (PlayerPrefs.GetInt ("_d41")==1){
			
			
			jam_dastavard += dst.sh_41_ghanimat_100000;
		}
		
		if (PlayerPrefs.GetInt ("_d42")==1){
			
			
			jam_dastavard +=    dst.sh_42_ghanimat_200000;
			
		}
		
		if (PlayerPrefs.GetInt ("_d43")==1){
			
			jam_dastavard +=   dst.sh_43_ghanimat_500000;
			
		}
		
		if (PlayerPrefs.GetInt ("_d44")==1){
			
			
			jam_dastavard +=    dst.sh_44_ghanimat_1000000;
			
		}
		
		if (PlayerPrefs.GetInt ("_d45")==1){
			
			
			jam_dastavard +=    dst.sh_45_shojaat_10000;
		}
		
		if (PlayerPrefs.GetInt ("_d46")==1){
			
			
			jam_dastavard +=   dst.sh_46_shojaat_100000;
			
		}
		
		if (PlayerPrefs.GetInt ("_d47")==1){
			
			
			jam_dastavard +=    dst.sh_47_shojaat_200000;
			
		}
		
		if (PlayerPrefs.GetInt ("_d48")==1){
			
			
			jam_dastavard +=    dst.sh_48_shojaat_500000;
			
		}
		
		if (PlayerPrefs.GetInt ("_d49")==1){
			
			
			jam_dastavard +=    dst.sh_49_shojaat_1000000;
		}
		
		if (PlayerPrefs.GetInt ("_d50")==1){
			
			
			jam_dastavard +=   dst.sh_50_shojaat_10000000;
			
		}
		
		if (PlayerPrefs.GetInt ("_d51")==1){
			
			
			jam_dastavard +=   dst.sh_51_shojaat_tamam;
		}
		
		
		// -----------------------------------geting shojaat counting---------------------------------dont change------------//
		
		if (PlayerPrefs.GetInt ("action")== 1){
			
			// With "action" equal to 1 the per-wave total is dropped and only the bonuses are
			// added onto the current decoded "__SH"; a failed check makes that base 0.
			__code ("__SH" , __decode("__SH") + jam_dastavard);
			
			
		}else {
			
			
			// In this branch the bonuses join the rebuilt total, which then serves as an upper
			// bound rather than a new value.
			temp_sh_total +=jam_dastavard; 
			
			// A "__GH" above 1000000 is set to exactly 1000000 in storage and in manager.ghanimat;
			// values at or below are left alone.
			if (__decode ("__GH") > 1000000){
				__code ("__GH" , 1000000);
				
				manager.ghanimat = 1000000;
			}
			
			// "__SH" is rewritten only when it is above the rebuilt total or negative. Example:
			// stored 500 with a total of 400 becomes 400, while stored 300 stays 300. A failed
			// check yields 0, which is not negative and so trips the rewrite only if the total is
			// below 0.
			if (__decode ("__SH") >temp_sh_total || __decode ("__SH") <0){
				__code ("__SH" , temp_sh_total);
				
				manager.shojaat = temp_sh_total;
			}
			
		}
		
		
	}
	
	
}
