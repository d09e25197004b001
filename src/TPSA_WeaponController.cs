using UnityEngine;

/// <summary>
/// The player's weapons, in the order of _select_gun: 0 kolt, 1 ak47, 2 rpg, 3 rpk, 4 svd, 5
/// narenjak, 6 j3, 7 kheybar, 8 narenjakandaz, 9 mp5. A shot spends a bullet and tells reload_gun;
/// a Raycast weapon hits what the camera looks at, a Physics weapon throws its fire object.
/// </summary>
public class TPSA_WeaponController : MonoBehaviour
{
	/// <summary>
	/// Body hits that kill an enemy with the selected weapon; doshman_deed reads it.
	/// </summary>
	public static int tedad_tir_doshman_for_koshtan;

	public TPSA_WeaponConfig[] Weapons;
	public TPSA_WeaponConfig CurrentSelectedWeapon;
	public int StartWeapon = 0;

	private reload_gun reload;
	private float nextShot;

	void Start ()
	{
		reload = FindObjectOfType<reload_gun>();
		SelectWeapon(StartWeapon);
	}

	public int GetCurrentWeaponIndex ()
	{
		return System.Array.IndexOf(Weapons, CurrentSelectedWeapon);
	}

	public TPSA_WeaponConfig GetWeaponById (int id)
	{
		foreach(TPSA_WeaponConfig w in Weapons){
			if(w.WeaponId == id){
				return w;
			}
		}
		return null;
	}

	/// <summary>
	/// Shows the model of the weapon at index and hides the others; an index outside the list
	/// puts every weapon away.
	/// </summary>
	public void SelectWeapon (int index)
	{
		CurrentSelectedWeapon = null;
		for(int i = 0; i < Weapons.Length; i++){
			Weapons[i].IsSelected = i == index;
			if(Weapons[i].WeaponGM != null){
				Weapons[i].WeaponGM.SetActive(i == index);
			}
			if(i == index){
				CurrentSelectedWeapon = Weapons[i];
				tedad_tir_doshman_for_koshtan = Weapons[i].tir_counter_dead;
			}
		}
	}

	public void DropWeapon (int id)
	{
		TPSA_WeaponConfig w = GetWeaponById(id);
		if(w == null){
			return;
		}
		w.HasWeapon = false;
		if(w == CurrentSelectedWeapon){
			SelectWeapon(-1);
		}
	}

	/// <summary>
	/// One shot of the selected weapon, at most one each Timeouttir seconds; with no bullets left
	/// reload_gun plays the empty click. True when a shot was fired.
	/// </summary>
	public bool Fire (Transform aim)
	{
		TPSA_WeaponConfig w = CurrentSelectedWeapon;
		if(w == null || Time.time < nextShot){
			return false;
		}
		nextShot = Time.time + w.Timeouttir;
		if(w.BulletsLeft <= 0){
			reload.nadshtan_tir();
			return false;
		}
		w.BulletsLeft -= w.BulletPerShot;
		doshman_deed.gun_id = GetCurrentWeaponIndex();
		reload.reduce_tir();

		if(w.FireType == TPSA_FireType.Type.Physics){
			Transform from = w.PhysicsFireObjectPosition != null ? w.PhysicsFireObjectPosition : aim;
			GameObject thrown = (GameObject)Instantiate(w.PhysicsFireObject, from.position, aim.rotation);
			Rigidbody body = thrown.GetComponent<Rigidbody>();
			if(body != null){
				body.AddForce(aim.forward * w.Power, ForceMode.VelocityChange);
			}
			return true;
		}

		RaycastHit hit;
		if(Hit(aim, w.ShootRange, out hit)){
			if(hit.collider.tag == "Enemy_head"){
				hit.collider.GetComponentInParent<doshman_deed>().head_shoot();
			}else if(hit.collider.tag == "Enemy"){
				hit.collider.GetComponent<doshman_deed>().tir_khordan();
			}
			TPSA_Damage dmg = new TPSA_Damage();
			dmg.collider = hit.collider;
			dmg.hit = hit;
			dmg.ray = new Ray(aim.position, aim.forward);
			dmg.Damage = w.Damage;
			dmg.Power = w.Power;
			hit.collider.SendMessageUpwards("ReceiveDamage", dmg, SendMessageOptions.DontRequireReceiver);
			GameObject particle = TPSA_HitParticle.Instance.SelectHitParticle(hit.collider.tag);
			if(particle != null){
				Destroy(Instantiate(particle, hit.point, Quaternion.LookRotation(hit.normal)), 2.0f);
			}
		}
		return true;
	}

	/// <summary>
	/// The nearest collider on the aim line that is not part of the player.
	/// </summary>
	bool Hit (Transform aim, float range, out RaycastHit found)
	{
		RaycastHit[] hits = Physics.RaycastAll(new Ray(aim.position, aim.forward), range);
		System.Array.Sort(hits, (a, b) => a.distance.CompareTo(b.distance));
		foreach(RaycastHit hit in hits){
			if(!hit.collider.transform.IsChildOf(transform.root)){
				found = hit;
				return true;
			}
		}
		found = new RaycastHit();
		return false;
	}
}
