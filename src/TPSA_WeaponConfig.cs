/*
 * Serializable per-weapon settings. The HUD reads its bullet counts and GUI texture, the melee
 * check reads its ray points, and the inventory reads its name and id.
 */
using UnityEngine;

[System.Serializable]
public class TPSA_WeaponConfig
{
	public string Name = "9mm";
	public int WeaponId;
	/// <summary>
	/// None is treated as melee: the HUD hides the bullet counter and the melee linecast runs.
	/// </summary>
	public TPSA_BulletType.Type BulletType;
	public TPSA_FireType.Type FireType;

	public Transform Weapon;
	public GameObject WeaponGM;

	public bool ragbar;

	public int tir_counter_dead = 5;
	
	public bool HasWeapon = false;
	public bool IsSelected = false;
	public bool UseScope = false;

	public int BulletsLeft = 0;
	public int MaxBullets = 7;
	public int BulletPerShot = 1;
	/// <summary>
	/// The HUD shows BulletBoxCount × MaxBullets as the total, e.g. 1 × 7 = 7 with the defaults.
	/// </summary>
	public int BulletBoxCount = 1;
	public float Power = 0.0f;
	public float Damage = 0.0f;
	public float Accuracy = 0.0f;
	public float ShootRange = 0.0f;
	public float Timeouttir = 0.25f;
	public float CapsuleForce = 0.0f;

	public float FovWhileInScope = 10;

	public Transform LeftHandIK;
	public Quaternion RightHandRotationAdjust;
	
	public AudioClip ShootSound;
	public AudioClip ReloadSound;
	public AudioClip NoBulletsSound;

	public GameObject Capsule;
	public Transform CapsulePosition;
	public GameObject MuzzleFlash;
	public Transform MuzzleFlashPosition;
	public GameObject PhysicsFireObject;
	public Transform PhysicsFireObjectPosition;
	public Transform MeleeRayStartPoint;
	public Transform MeleeRayEndPoint;
	
	public Texture Crosshair;
	public Texture Scope;
	public Texture WeaponGUI;
}
