/*
 * Refreshes the HUD every frame from the player controller. It shows the selected weapon's icon
 * and its "loaded / total" bullet text, and picks a bullet-strip texture from those counts. A
 * radial health ring has its fill and colour taken from Health over MaxHealth. ShowPickupObject
 * displays a pickup banner that a coroutine hides two seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class TPSA_PlayerGUI : MonoBehaviour
{
	public static TPSA_PlayerGUI Instance;
	public TPSA_PlayerController PController;
	public Text Bullets;
	public RawImage Weapon;
	public Texture[] WeaponBullets;
	public RawImage WeaponBulletsSource;

	[SerializeField] private Image HealthCircle;
	
	[SerializeField] private Color start;
	[SerializeField] private Color end;

	public GameObject itemPrefab;
	public GameObject ItemsContainer;

	//Pickup message
	public RawImage PickupMessage;
	public RawImage PickupMessageTexture;
	public Text PickupMessageObjectName;
	
	void Awake ()
	{
		Instance = this;
	}

	void Start ()
	{		
		HealthCircle.type = Image.Type.Filled;
		HealthCircle.fillMethod = Image.FillMethod.Radial360;
		// Radial fill starting at the bottom, so fillAmount 0.5 draws the lower half of the
		// circle.
		HealthCircle.fillOrigin = (int)Image.Origin360.Bottom;
		
		
	}
	
	void Update ()
	{
		if(PController == null)
			return;
		if(PController.PWController.CurrentSelectedWeapon != null){
			TPSA_WeaponController wc = PController.PWController;
			int currentBullets = wc.CurrentSelectedWeapon.BulletsLeft;
			// Total shown is boxes times box size, e.g. 3 boxes of 7 with 5 loaded reads "5 / 21".
			int allBullets = (wc.CurrentSelectedWeapon.BulletBoxCount * wc.CurrentSelectedWeapon.MaxBullets);
			Bullets.text = currentBullets.ToString()+ " / " +allBullets.ToString();

			if(wc.CurrentSelectedWeapon.BulletType == TPSA_BulletType.Type.None){
				Bullets.enabled = false;
			}else{
				Bullets.enabled = true;
			}
			
			if(wc.CurrentSelectedWeapon.WeaponGUI != null){
				Weapon.enabled = true;
				Weapon.texture = wc.CurrentSelectedWeapon.WeaponGUI;
			}else{
				// A weapon without a GUI texture also hides the bullet counter, which skips
				// ShowBullets below.
				Bullets.enabled = false;
				Weapon.enabled = false;
			}
		}else{
			Weapon.texture = null;
			Weapon.enabled = false;
			Bullets.enabled = false;
		}

		//Health
		var lerpValue = PController.Health / PController.MaxHealth;
		HealthCircle.fillAmount = lerpValue;
		HealthCircle.color = Color.Lerp(start, end, lerpValue);
		
		if(Bullets.enabled){
			ShowBullets();
		}else{
			// When bullets are hidden this indexes element 0, so WeaponBullets must not be empty.
			WeaponBulletsSource.texture = WeaponBullets[0];	
		}
	}

	void ShowBullets()
	{
		if(WeaponBullets.Length > 0){
			int currentBullets = PController.PWController.CurrentSelectedWeapon.BulletsLeft;
			int totalBullets = PController.PWController.CurrentSelectedWeapon.MaxBullets * PController.PWController.CurrentSelectedWeapon.BulletBoxCount;//total number in box
			// Sum of loaded and total bullets, clamped to the array bounds; 5 + 21 = 26 with ten
			// textures picks index 9.
			int texIndex = currentBullets+totalBullets;

			if(texIndex >= WeaponBullets.Length)
				texIndex = WeaponBullets.Length-1;
			if(texIndex < 0)
				texIndex = 0;
			
			WeaponBulletsSource.texture = WeaponBullets[texIndex];
		}
	}

	public void ShowPickupObject(Texture tex, string name)
	{
		PickupMessage.gameObject.SetActive(true);
		PickupMessage.enabled = true;

		PickupMessageTexture.texture = tex;
		PickupMessageObjectName.text = name;

		// Each call starts its own timer, so an earlier timer can hide a newer message before its
		// two seconds pass.
		StartCoroutine(showPickupMessage());
	}

	private IEnumerator showPickupMessage()
	{
		yield return new WaitForSeconds(2.0f);

		PickupMessage.enabled = false;
		PickupMessage.gameObject.SetActive(false);
	}
}
