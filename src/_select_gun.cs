/*
 * Keeps a ten-weapon HUD and the matching weapon objects in step with a 0–9 weapon index. The
 * public __set_guns takes the index as an argument and swaps each Image between its plain and its
 * "_rangi" sprite through one small set_ method per weapon. LateUpdate instead reads the static
 * TPSA_PlayerController.save_gun each frame. Only while t_pc reports IsCrouched, it switches on
 * the one matching GameObject and switches off the other nine. The two paths share only the index
 * order: the icons follow the caller's argument and the objects follow save_gun.
 */
using UnityEngine;
using UnityEngine.UI;

public class _select_gun : MonoBehaviour {
	
	/// <summary>
	/// Read in every LateUpdate with no null check, so it must be assigned before the first frame;
	/// nothing in this class sets it.
	/// </summary>
	public TPSA_PlayerController t_pc;
	
	
	
	/// <summary>
	/// One icon per weapon, and only its own set_ method writes its sprite. All ten must be
	/// assigned, because every __set_guns call with 0–9 touches all of them.
	/// </summary>
	public Image image_kolt;
	public  Image image_ak47;
	public  Image image_rpg;
	public  Image image_rpk;
	public  Image image_svd;
	public 	Image image_narenjak;
	public  Image image_j3;
	public  Image image_kheybar ;
	public  Image image_narenjakandaz;
	public Image image_mp5 ;
	
	
	
	/// <summary>
	/// Weapon objects toggled by LateUpdate. For any save_gun in 0–9 all ten are set, so every
	/// field must be assigned.
	/// </summary>
	public GameObject object_kolt;
	public GameObject object_ak47;
	public GameObject object_rpg;
	public GameObject object_rpk;
	public GameObject object_svd;
	public GameObject object_narenjak;
	public GameObject object_j3;
	public GameObject object_kheybar ;
	public GameObject object_narenjakandaz;
	public GameObject object_mp5; 
	
	
	
	
	
	/// <summary>
	/// Shown on an icon when its set_ method gets 0.
	/// </summary>
	public Sprite sprite_kolt;
	public Sprite sprite_ak47;
	public Sprite sprite_rpg;
	public Sprite sprite_rpk ;
	public Sprite sprite_svd;
	public Sprite sprite_narenjak;
	public Sprite sprite_j3;
	public Sprite sprite_kheybar ;
	public Sprite sprite_narenjakandaz ;
	public Sprite sprite_mp5;
	
	
	
	/// <summary>
	/// Shown on an icon when its set_ method gets any nonzero value; __set_guns passes only 1.
	/// </summary>
	public Sprite sprite_kolt_rangi;
	public Sprite sprite_ak47_rangi;
	public Sprite sprite_rpg_rangi;
	public Sprite sprite_rpk_rangi;
	public Sprite sprite_svd_rangi;
	public Sprite sprite_narenjak_rangi;
	public Sprite sprite_j3_rangi;
	public Sprite sprite_kheybar_rangi;
	public Sprite sprite_narenjakandaz_rangi;
	public Sprite sprite_mp5_rangi;
	
	
	
	/// <summary>
	/// Gives the "_rangi" sprite to the icon for index shomare_aslahe and the plain sprite to the
	/// others. Index order: 0 kolt, 1 ak47, 2 rpg, 3 rpk, 4 svd, 5 narenjak, 6 j3, 7 kheybar, 8
	/// narenjakandaz, 9 mp5. Any value outside 0–9 changes no icon.
	/// </summary>
	public void __set_guns(int shomare_aslahe){
		
		
		// The branches are separate ifs, not else-ifs, so only the one matching shomare_aslahe runs.
		// A new weapon needs its own branch here plus a reset call in every existing branch.
		if (shomare_aslahe==0){
			
			// Each branch lists all nine non-mp5 icons, one with 1 and the rest with 0, so the
			// icons' earlier state never matters.
			set_kolt (1);
			set_ak47 (0);
			set_rpg (0);
			set_rpk (0);
			set_svd (0);
			set_narenjak (0);
			set_j3 (0);
			set_kheybar (0);
			set_narenjakandaz (0);

		}
		
		
		if (shomare_aslahe==1){
			
			set_kolt(0);
			set_ak47(1);
			set_rpg(0);
			set_rpk(0);
			set_svd(0);
			set_narenjak(0);
			set_j3(0);
			set_kheybar(0);
			set_narenjakandaz(0);
			
		}
		
		if (shomare_aslahe ==2){
			
			set_kolt(0);
			set_ak47(0);
			set_rpg(1);
			set_rpk(0);
			set_svd(0);
			set_narenjak(0);
			set_j3(0);
			set_kheybar(0);
			set_narenjakandaz(0);
			
		}
		
		
		if (shomare_aslahe==3){
			
			set_kolt(0);
			set_ak47(0);
			set_rpg(0);
			set_rpk(1);
			set_svd(0);
			set_narenjak(0);
			set_j3(0);
			set_kheybar(0);
			set_narenjakandaz(0);
			
		}
		
		if (shomare_aslahe==4){
			set_kolt(0);
			set_ak47(0);
			set_rpg(0);
			set_rpk(0);
			set_svd(1);
			set_narenjak(0);
			set_j3(0);
			set_kheybar(0);
			set_narenjakandaz(0);
			
		}
		
		
		
		
		if (shomare_aslahe==5){
			
			set_kolt(0);
			set_ak47(0);
			set_rpg(0);
			set_rpk(0);
			set_svd(0);
			set_narenjak(1);
			set_j3(0);
			set_kheybar(0);
			set_narenjakandaz(0);
		}
		
		
		
		if (shomare_aslahe==6){
			
			set_kolt(0);
			set_ak47(0);
			set_rpg(0);
			set_rpk(0);
			set_svd(0);
			set_narenjak(0);
			set_j3(1);
			set_kheybar(0);
			set_narenjakandaz(0);
		}
		
		
		if (shomare_aslahe==7){
			
			set_kolt(0);
			set_ak47(0);
			set_rpg(0);
			set_rpk(0);
			set_svd(0);
			set_narenjak(0);
			set_j3(0);
			set_kheybar(1);
			set_narenjakandaz(0);
			
		}
		
		if (shomare_aslahe==8){
			set_kolt(0);
			set_ak47(0);
			set_rpg(0);
			set_rpk(0);
			set_svd(0);
			set_narenjak(0);
			set_j3(0);
			set_kheybar(0);
			set_narenjakandaz (1);
			
		}
		
		// mp5 is reset once here instead of inside branches 0–8, and branch 9 below sets it
		// itself. Example: index 3 gives rpk the _rangi sprite and the other eight plain ones in
		// its branch, then this line makes mp5 plain. The range stops at 8, so passing 9 does not
		// reset mp5 here.
		if (shomare_aslahe >= 0 && shomare_aslahe <= 8) set_mp5 (0);
		if (shomare_aslahe==9){
			
			// Branch 9 repeats the full reset of the other nine because the range check above
			// skips 9, then sets mp5 to 1 last.
			set_kolt(0);
			set_ak47(0);
			set_rpg(0);
			set_rpk(0);
			set_svd(0);
			set_narenjak(0);
			set_j3(0);
			set_kheybar(0);
			set_narenjakandaz (0);
			set_mp5 (1);
		}
		
}
	
	/// <summary>
	/// Runs after every Update in the frame, so it sees save_gun as changed during that frame.
	/// While t_pc.IsCrouched is false no object is touched, so whatever was active stays active.
	/// Values of save_gun outside 0–9 likewise change nothing.
	/// </summary>
	void  LateUpdate  (){
		
		
		
		// Crouching is the only state in which this component changes weapon objects.
		if (t_pc.IsCrouched){
			// save_gun is static and is read from the class rather than through t_pc, so one value
			// is shared by every player controller.
			if (TPSA_PlayerController.save_gun==0){
				
				
				
				// Each branch sets all nine non-mp5 objects, one true and eight false, so which
				// object was active before does not matter.
				object_kolt.gameObject.SetActive (true);
				object_ak47.gameObject.SetActive (false);
				object_rpg.gameObject.SetActive (false);
				object_rpk.gameObject.SetActive (false);
				object_svd.gameObject.SetActive (false);
				object_narenjak.gameObject.SetActive (false);
				object_j3.gameObject.SetActive (false);
				object_kheybar.gameObject.SetActive (false);
				object_narenjakandaz.gameObject.SetActive (false);
				
			}	
			
			if (TPSA_PlayerController.save_gun==1){
				
				
				object_kolt.gameObject.SetActive (false);
				object_ak47.gameObject.SetActive (true);
				object_rpg.gameObject.SetActive (false);
				object_rpk.gameObject.SetActive (false);
				object_svd.gameObject.SetActive (false);
				object_narenjak.gameObject.SetActive (false);
				object_j3.gameObject.SetActive (false);
				object_kheybar.gameObject.SetActive (false);
				object_narenjakandaz.gameObject.SetActive (false);
				
				
				
			}
			
			if (TPSA_PlayerController.save_gun==2){
				
				
				object_kolt.gameObject.SetActive (false);
				object_ak47.gameObject.SetActive (false);
				object_rpg.gameObject.SetActive (true);
				object_rpk.gameObject.SetActive (false);
				object_svd.gameObject.SetActive (false);
				object_narenjak.gameObject.SetActive (false);
				object_j3.gameObject.SetActive (false);
				object_kheybar.gameObject.SetActive (false);
				object_narenjakandaz.gameObject.SetActive (false);
				
				
			}
			
			if (TPSA_PlayerController.save_gun==3){
				
				
				object_kolt.gameObject.SetActive (false);
				object_ak47.gameObject.SetActive (false);
				object_rpg.gameObject.SetActive (false);
				object_rpk.gameObject.SetActive (true);
				object_svd.gameObject.SetActive (false);
				object_narenjak.gameObject.SetActive (false);
				object_j3.gameObject.SetActive (false);
				object_kheybar.gameObject.SetActive (false);
				object_narenjakandaz.gameObject.SetActive (false);
				
				
			}
			
			if (TPSA_PlayerController.save_gun==4){
				
				
				object_kolt.gameObject.SetActive (false);
				object_ak47.gameObject.SetActive (false);
				object_rpg.gameObject.SetActive (false);
				object_rpk.gameObject.SetActive (false);
				object_svd.gameObject.SetActive (true);
				object_narenjak.gameObject.SetActive (false);
				object_j3.gameObject.SetActive (false);
				object_kheybar.gameObject.SetActive (false);
				object_narenjakandaz.gameObject.SetActive (false);
				
				
			}
			
			
			if (TPSA_PlayerController.save_gun==5){
				
				
				object_kolt.gameObject.SetActive (false);
				object_ak47.gameObject.SetActive (false);
				object_rpg.gameObject.SetActive (false);
				object_rpk.gameObject.SetActive (false);
				object_svd.gameObject.SetActive (false);
				object_narenjak.gameObject.SetActive (true);
				object_j3.gameObject.SetActive (false);
				object_kheybar.gameObject.SetActive (false);
				object_narenjakandaz.gameObject.SetActive (false);
				
				
			}
			
			
			if (TPSA_PlayerController.save_gun==6){
				
				
				object_kolt.gameObject.SetActive (false);
				object_ak47.gameObject.SetActive (false);
				object_rpg.gameObject.SetActive (false);
				object_rpk.gameObject.SetActive (false);
				object_svd.gameObject.SetActive (false);
				object_narenjak.gameObject.SetActive (false);
				object_j3.gameObject.SetActive (true);
				object_kheybar.gameObject.SetActive (false);
				object_narenjakandaz.gameObject.SetActive (false);
				
				
			}
			
			
			if (TPSA_PlayerController.save_gun==7){
				
				
				object_kolt.gameObject.SetActive (false);
				object_ak47.gameObject.SetActive (false);
				object_rpg.gameObject.SetActive (false);
				object_rpk.gameObject.SetActive (false);
				object_svd.gameObject.SetActive (false);
				object_narenjak.gameObject.SetActive (false);
				object_j3.gameObject.SetActive (false);
				object_kheybar.gameObject.SetActive (true);
				object_narenjakandaz.gameObject.SetActive (false);
				
				
			}
			
			
			
			if (TPSA_PlayerController.save_gun==8){
				
				
				object_kolt.gameObject.SetActive (false);
				object_ak47.gameObject.SetActive (false);
				object_rpg.gameObject.SetActive (false);
				object_rpk.gameObject.SetActive (false);
				object_svd.gameObject.SetActive (false);
				object_narenjak.gameObject.SetActive (false);
				object_j3.gameObject.SetActive (false);
				object_kheybar.gameObject.SetActive (false);
				object_narenjakandaz.gameObject.SetActive (true);
				
				
			}
			
			
			// Same hoisted mp5 reset as in __set_guns: 0–8 hide mp5 here and 9 shows it in the
			// branch below.
			if (TPSA_PlayerController.save_gun >= 0 && TPSA_PlayerController.save_gun <= 8) object_mp5.gameObject.SetActive (false);
			if (TPSA_PlayerController.save_gun==9){
				
				object_kolt.gameObject.SetActive (false);
				object_ak47.gameObject.SetActive (false);
				object_rpg.gameObject.SetActive (false);
				object_rpk.gameObject.SetActive (false);
				object_svd.gameObject.SetActive (false);
				object_narenjak.gameObject.SetActive (false);
				object_j3.gameObject.SetActive (false);
				object_kheybar.gameObject.SetActive (false);
				object_narenjakandaz.gameObject.SetActive (false);
				object_mp5.gameObject.SetActive (true);
				
				
			}
			
			
		}
		
	}
	
	
	
	
	
	/// <summary>
	/// Every set_ method follows this rule: 0 picks the plain sprite and any other int the _rangi
	/// one. Example: set_kolt(1) and set_kolt(-5) both show sprite_kolt_rangi.
	/// </summary>
	void set_kolt(int rangi){
		
		
		if (rangi == 0){
			image_kolt.sprite = sprite_kolt;
		}
		else 
			
			
		{
			image_kolt.sprite = sprite_kolt_rangi;
			
		}
		
	}
	
	
	void set_ak47(int rangi){
		
		
		if (rangi == 0){
			image_ak47.sprite = sprite_ak47;
		}
		else 
			
			
		{
			image_ak47.sprite = sprite_ak47_rangi;
			
		}
		
	}
	
	
	void set_rpg(int rangi){
		
		
		if (rangi == 0){
			image_rpg.sprite = sprite_rpg;
		}
		else 
			
			
		{
			image_rpg.sprite = sprite_rpg_rangi;
			
		}
		
	}
	
	
	void set_rpk(int rangi){
		
		
		if (rangi == 0){
			image_rpk.sprite = sprite_rpk;
		}
		else 
			
			
		{
			image_rpk.sprite = sprite_rpk_rangi;
			
		}
		
	}
	
	
	void set_svd(int rangi){
		
		
		if (rangi == 0){
			image_svd.sprite = sprite_svd;
		}
		else 
			
			
		{
			image_svd.sprite = sprite_svd_rangi;
			
		}
		
	}
	
	
	void set_narenjak(int rangi){
		
		
		if (rangi == 0){
			image_narenjak.sprite = sprite_narenjak;
		}
		else 
			
			
		{
			image_narenjak.sprite = sprite_narenjak_rangi;
			
		}
		
	}
	
	
	void set_j3(int rangi){
		
		
		if (rangi == 0){
			image_j3.sprite = sprite_j3;
		}
		else 
			
			
		{
			image_j3.sprite = sprite_j3_rangi;
			
		}
		
	}
	
	
	void set_kheybar(int rangi){
		
		
		if (rangi == 0){
			image_kheybar.sprite = sprite_kheybar;
		}
		else 
			
			
		{
			image_kheybar.sprite = sprite_kheybar_rangi;
			
		}
		
	}
	
	
	void set_narenjakandaz(int rangi){
		
		
		if (rangi == 0){
			image_narenjakandaz.sprite = sprite_narenjakandaz;
		}
		else 
			
			
		{
			image_narenjakandaz.sprite = sprite_narenjakandaz_rangi;
			
		}
		
	}
	
	/// <summary>
	/// Called only from __set_guns, by the range check for 0–8 and by branch 9.
	/// </summary>
	void set_mp5(int rangi){
		
		
		if (rangi == 0){
			image_mp5.sprite = sprite_mp5;
		}
		else 
			
			
		{
			image_mp5.sprite = sprite_mp5_rangi;
			
		}
		
	}
	
	
}
