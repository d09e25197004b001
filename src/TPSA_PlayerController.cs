using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The soldier: faces where the camera looks, fires the selected weapon while the fire button is
/// held, and crouches into cover (click_neshastan), putting the weapon away until it stands up.
/// </summary>
public class TPSA_PlayerController : MonoBehaviour
{
	/// <summary>
	/// The weapon index kept while crouched, in the order of _select_gun.
	/// </summary>
	public static int save_gun;
	/// <summary>
	/// Time.time in whole seconds when the battle started; Open_in_loading adds the play time to
	/// time_c and sets it back to 0.
	/// </summary>
	public static int time_shoro;
	/// <summary>
	/// True while the player fires standing.
	/// </summary>
	public static bool active_tir_zadan;

	public TPSA_WeaponController PWController;
	public TPSA_PlayerCamera PCamera;
	public TPSA_AimController AimController;
	public Text txt_narenjak;

	public float Health = 100.0f;
	public float MaxHealth = 100.0f;
	public bool IsDead;
	public bool IsCrouched;
	public bool CanControll = true;
	public bool UseMelee;
	public float CurrentSpeed;
	public float CurrentHorizontalSpeed;

	private Animator anim;
	private GameObject code_decode;

	int __decode (string name)
	{
		string name_2 = name + "__2";
		if (PlayerPrefs.GetString (name).Length > 1) {
			if (PlayerPrefs.GetString (name) == PlayerPrefs.GetString (name_2)) {
				print ("ban");
				return 0;
			}
			string a = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), true);
			string b = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name_2), true);
			string c = code_decode.GetComponent<get_id_sys> ().get ();
			if (a == b && a == c) {
				return int.Parse (code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), false));
			}
			print ("ban");
			return 0;
		}
		return 0;
	}

	void __code (string name, int value)
	{
		PlayerPrefs.SetString (name, code_decode.GetComponent<code_16> ().code (value.ToString (), true));
		PlayerPrefs.SetString (name + "__2", code_decode.GetComponent<code_16> ().code (value.ToString (), false));
	}

	void Start ()
	{
		code_decode = GameObject.FindWithTag ("gamescripts");
		anim = GetComponent<Animator> ();
		time_shoro = (int)Time.time;
		txt_narenjak.text = __decode ("__b_narenjak").ToString ();
	}

	void Update ()
	{
		transform.rotation = Quaternion.Euler (0, PCamera.transform.eulerAngles.y, 0);
		bool fire = CanControll && !IsDead && !IsCrouched && Input.GetMouseButton (0);
		active_tir_zadan = fire;
		UseMelee = fire && PWController.CurrentSelectedWeapon != null && PWController.CurrentSelectedWeapon.BulletType == TPSA_BulletType.Type.None;
		if (!fire || UseMelee) {
			return;
		}
		// The grenades are counted in __b_narenjak, which the shop also fills.
		bool narenjak = PWController.GetCurrentWeaponIndex () == 5;
		if (narenjak) {
			PWController.CurrentSelectedWeapon.BulletsLeft = __decode ("__b_narenjak");
		}
		if (PWController.Fire (PCamera.transform) && narenjak) {
			__code ("__b_narenjak", PWController.CurrentSelectedWeapon.BulletsLeft);
			txt_narenjak.text = PWController.CurrentSelectedWeapon.BulletsLeft.ToString ();
		}
	}

	/// <summary>
	/// Chooses a weapon: at once when standing, kept in save_gun for standing up when crouched.
	/// </summary>
	public void ChangeWeapon (int index)
	{
		if (IsCrouched) {
			save_gun = index;
		} else {
			PWController.SelectWeapon (index);
		}
	}

	/// <summary>
	/// Crouches into cover or stands up again.
	/// </summary>
	public void click_neshastan ()
	{
		IsCrouched = !IsCrouched;
		if (IsCrouched) {
			save_gun = PWController.GetCurrentWeaponIndex ();
			PWController.SelectWeapon (-1);
		} else {
			PWController.SelectWeapon (save_gun);
		}
		anim.SetBool ("neshastan", IsCrouched);
	}

	/// <summary>
	/// Plays the magazine change.
	/// </summary>
	public void kheshab_avaz_kardan ()
	{
		anim.SetTrigger ("kheshab_avaz_kardan");
	}

	public void HitEnemyWithMelee (GameObject enemy, RaycastHit hit)
	{
		TPSA_Damage dmg = new TPSA_Damage ();
		dmg.collider = hit.collider;
		dmg.hit = hit;
		dmg.ray = new Ray (transform.position, transform.forward);
		dmg.Damage = PWController.CurrentSelectedWeapon.Damage;
		dmg.Power = PWController.CurrentSelectedWeapon.Power;
		enemy.SendMessageUpwards ("ReceiveDamage", dmg, SendMessageOptions.DontRequireReceiver);
	}

	public void ReceiveDamage (TPSA_Damage dmg)
	{
		if (IsDead) {
			return;
		}
		Health = Mathf.Max (0, Health - dmg.Damage);
		IsDead = Health <= 0;
	}
}
