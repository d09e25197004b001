using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class TPSA_PlayerInventory : MonoBehaviour 
{
	public bool Visible;
	public bool IsMovingItem;

	public TPSA_PlayerController PController;
	
	public List<TPSA_InventoryItem> Items = new List<TPSA_InventoryItem>();
	public List<TPSA_InventoryItem> Weapons = new List<TPSA_InventoryItem>();

	public Texture LockedTexture;
	public Texture SlotTexture;
	public Texture SlotTMoveTexture;

	public GameObject ItemsList;
	public GameObject WeaponsList;
	public GameObject SlotPrefab;
	public GameObject SelectedSlotPrefab;
	public GameObject LeftUpPanel;
	public GameObject LeftDownPanel;
	public GameObject RightUpPanel;
	
	public Text ItemDescriptionName;
	public Text ItemDescription;
	public RawImage ItemDescriptionImage;

	public AudioClip SelectAudio;
	
	public int ItemsPerLine = 5;
	public int NumberOfLines = 3;
	
	/// <summary>
	/// Layout cursor in local UI units, reset at the start of each grid build.
	/// </summary>
	private int x = 9;
	private int y = -10;

	public TPSA_InventoryItem movingItem;

	private Transform selectedTransform;

	void Start()
	{
		movingItem = null;
		// GenerateWeapons reads PController.PWController.Weapons, so the controller must be
		// assigned before Start.
		GenerateItems();
		GenerateWeapons();

		selectedTransform = SelectedSlotPrefab.transform;
	}

	void ActivatePanels(bool yes){
		LeftUpPanel.SetActive(yes);
		LeftDownPanel.SetActive(yes);
		RightUpPanel.SetActive(yes);
	}
	
	void Update()
	{
		if(Input.GetKeyDown(KeyCode.I)){
			if(Visible){
				Visible = false;
			}else{
				Visible = true;
			}	
		}


		if(Visible){
			if(!LeftUpPanel.activeSelf){
				ActivatePanels(true);
			}
			
			// Written every frame, so any other code that changes CanControll is overridden while
			// the inventory is open or closed.
			PController.CanControll = false;
			PController.PCamera.CanControll = false;
			UpdateItemslist();
			UpdateWeapons();
		}else{
			if(LeftUpPanel.activeSelf){
				ActivatePanels(false);
			}
			
			PController.CanControll = true;
			PController.PCamera.CanControll = true;
		}
	}

	/// <summary>
	/// Slot background priority is Locked, then moving, then normal. The icon shows only when Id is
	/// above 0, both image references are set, and the slot is not Empty; Empty also clears the
	/// quantity text.
	/// </summary>
	void UpdateItemslist(){
		foreach(TPSA_InventoryItem item in Items){
			if(!item.Active){
				if(item.SlotItem.activeSelf){
					item.SlotItem.SetActive(false);
				}
			}else{
				if(!item.SlotItem.activeSelf){
					item.SlotItem.SetActive(true);
				}
			}

			if(item.Locked){
				item.SlotImage.texture = LockedTexture;
			}else{
				if(item.isMoving){
					item.SlotImage.texture = SlotTMoveTexture;
				}else{
					item.SlotImage.texture = SlotTexture;
				}
			}

			if(item.Id > 0 && item.InventoryImage != null && item.InventoryImageObj != null){
				item.InventoryImageObj.enabled = true;
				item.InventoryImageObj.texture = item.InventoryImage;

				if(item.Empty){
					item.InventoryImageObj.enabled = false;
					item.ItemQtd.text = "";
				}
			}else{
				if(item.InventoryImageObj != null){
					item.InventoryImageObj.enabled = false;
				}
			}
		}
	}

	/// <summary>
	/// Same refresh rules as the item list, applied to weapon slots.
	/// </summary>
	void UpdateWeapons(){
		foreach(TPSA_InventoryItem item in Weapons){
			if(!item.Active){
				if(item.SlotItem.activeSelf){
					item.SlotItem.SetActive(false);
				}
			}else{
				if(!item.SlotItem.activeSelf){
					item.SlotItem.SetActive(true);
				}
			}
			
			if(item.Locked){
				item.SlotImage.texture = LockedTexture;
			}else{
				if(item.isMoving){
					item.SlotImage.texture = SlotTMoveTexture;
				}else{
					item.SlotImage.texture = SlotTexture;
				}
			}
			
			if(item.Id > 0 && item.InventoryImage != null && item.InventoryImageObj != null){
				item.InventoryImageObj.enabled = true;
				item.InventoryImageObj.texture = item.InventoryImage;
				
				if(item.Empty){
					item.InventoryImageObj.enabled = false;
					item.ItemQtd.text = "";
				}
			}else
			{
				if(item.InventoryImageObj != null)
				{
					item.InventoryImageObj.enabled = false;	
				}
			}
		}
	}

	public void SetSelectedTransformParent(Transform prnt){
		selectedTransform.SetParent(prnt);
	}
	
	public void SetMovingItem(TPSA_InventoryItem mitem)
	{
		IsMovingItem = true;
		movingItem = mitem;
	}
	
	
	
	/// <summary>
	/// Does nothing unless SetMovingItem was called first. The target's fields are saved to locals
	/// before being overwritten, so the source slot can receive them afterwards. Dropping on the
	/// source slot itself leaves its data unchanged.
	/// </summary>
	public void MoveItem(TPSA_InventoryItem target)
	{
		if(IsMovingItem && movingItem != null){
			int pos = movingItem.Position;
			string targetName = target.Name;
			string targetDescription = target.Desciption;
			TPSA_Object.Type targetType = target.Type;
			Texture targetImage = target.InventoryImage;
			int id = target.Id;
			int qtd = target.Qtd;
			bool targetEmpty = target.Empty;
			bool targetLocked = target.Locked;
			string targetQtdText = target.ItemQtd.text;
			

			// The list is chosen by the moving item's type, not the target's, and target.Position
			// indexes into that list. Weapon swaps leave the quantity text in place.
			if(movingItem.Type != TPSA_Object.Type.Weapon){
				Items[target.Position].Name = movingItem.Name;
				Items[target.Position].Desciption = movingItem.Desciption;
				Items[target.Position].Type = movingItem.Type;
				Items[target.Position].InventoryImage = movingItem.InventoryImage;
				Items[target.Position].Id = movingItem.Id;
				Items[target.Position].Qtd = movingItem.Qtd;
				Items[target.Position].Empty = movingItem.Empty;
				Items[target.Position].Locked = movingItem.Locked;
				Items[target.Position].ItemQtd.text = movingItem.ItemQtd.text;
				Items[target.Position].isMoving = false;
				
				Items[pos].Name = targetName;
				Items[pos].Desciption = targetDescription;
				Items[pos].Type = targetType;
				Items[pos].InventoryImage = targetImage;
				Items[pos].Id = id;
				Items[pos].Qtd = qtd;
				Items[pos].Empty = targetEmpty;
				Items[pos].Locked = targetLocked;
				Items[pos].ItemQtd.text = targetQtdText;
				Items[pos].isMoving = false;
			}else{
				Weapons[target.Position].Name = movingItem.Name;
				Weapons[target.Position].Desciption = movingItem.Desciption;
				Weapons[target.Position].Type = movingItem.Type;
				Weapons[target.Position].InventoryImage = movingItem.InventoryImage;
				Weapons[target.Position].Id = movingItem.Id;
				Weapons[target.Position].Qtd = movingItem.Qtd;
				Weapons[target.Position].Empty = movingItem.Empty;
				Weapons[target.Position].Locked = movingItem.Locked;
				Weapons[target.Position].isMoving = false;
				
				Weapons[pos].Name = targetName;
				Weapons[pos].Desciption = targetDescription;
				Weapons[pos].Type = targetType;
				Weapons[pos].InventoryImage = targetImage;
				Weapons[pos].Id = id;
				Weapons[pos].Qtd = qtd;
				Weapons[pos].Empty = targetEmpty;
				Weapons[pos].Locked = targetLocked;
				Weapons[pos].isMoving = false;
			}

			
			targetName = null;
			targetDescription = null;
			targetImage = null;
			// Clears the drag state so the next MoveItem is ignored until a new SetMovingItem.
			movingItem = null;
			IsMovingItem = false;
		}
	}
	
	/// <summary>
	/// Builds NumberOfLines rows of ItemsPerLine + 1 slots, 92 units apart horizontally and 70
	/// apart vertically. With the defaults that is 3 × 6 = 18 slots, positions 0–17. Every slot
	/// starts Locked, Active and Empty. The prefab's children must be slot image, icon and quantity
	/// text, in that order.
	/// </summary>
	private void GenerateItems()
	{
		Items = new List<TPSA_InventoryItem>();
		int i = 0;
		
		x = 9;
		y = -10;

		SelectedSlotPrefab.GetComponent<TPSA_InventorySelectedItem>().Inventory = this;
		
		for(int l=0; l<NumberOfLines; l++)
		{					
			for(int si = 0; si < ItemsPerLine + 1; si++){
				GameObject itm = Instantiate(SlotPrefab);
				
				itm.transform.SetParent(ItemsList.transform);
				itm.GetComponent<RectTransform>().localPosition = new Vector3(x, y, 0);

				TPSA_InventoryItem ii = itm.AddComponent(typeof(TPSA_InventoryItem)) as TPSA_InventoryItem;
				
				ii.Name = "Item";
				ii.Locked = true;
				ii.Active = true;
				ii.Empty  = true;
				ii.Position = i;
				ii.SlotItem = itm;
			
				RawImage img = itm.transform.GetChild(0).GetComponent<RawImage>();
				ii.SlotImage = img;
				
				
				img = itm.transform.GetChild(1).GetComponent<RawImage>();
				ii.InventoryImageObj = img;
				

				Text txt = itm.transform.GetChild(2).GetComponent<Text>();
				txt.text = "";
				ii.ItemQtd = txt;


				ii.Inventory = this; 


				ii.x = x;
				ii.y = y;
				
				Items.Add(ii);
				
				x = x + 92;
				
				// The row break is tied to si == 5, which matches the default of six slots per
				// row; other ItemsPerLine values break rows at the sixth slot regardless.
				if(si == 5){
					x = 9;
					y = y - 70;
				}
				i++;
				txt = null;
				img = null;
			}
		}

		
		// The selection marker starts as a child of the item grid.
		SelectedSlotPrefab.transform.SetParent(ItemsList.transform);
	}

	/// <summary>
	/// Uses the same layout as the item grid but stops once i + 1 reaches the weapon count, so it
	/// makes at most count − 1 slots. For example, 4 weapons give slots 0–2, and 0 or 1 weapon
	/// gives none.
	/// </summary>
	private void GenerateWeapons()
	{
		Weapons = new List<TPSA_InventoryItem>();
		int i = 0;
		
		int w_count = PController.PWController.Weapons.Length;
		x = 9;
		y = -10;
		
		for(int l=0; l<NumberOfLines; l++)
		{	
			if(i+1 >= w_count){
				break;
			}
			
			for(int si = 0; si < ItemsPerLine + 1; si++){
				if(i+1 >= w_count)
				{
					break;
				}
				
				GameObject itm = Instantiate(SlotPrefab);
				
				itm.transform.SetParent(WeaponsList.transform);
				itm.GetComponent<RectTransform>().localPosition = new Vector3(x, y, 0);
				
				TPSA_InventoryItem ii = itm.AddComponent(typeof(TPSA_InventoryItem)) as TPSA_InventoryItem;
				
				ii.Name = "Item";
				ii.Locked = true;
				ii.Active = true;
				ii.Empty  = true;
				ii.Position = i;
				ii.SlotItem = itm;
				
				RawImage img = itm.transform.GetChild(0).GetComponent<RawImage>();
				ii.SlotImage = img;
				
				
				img = itm.transform.GetChild(1).GetComponent<RawImage>();
				ii.InventoryImageObj = img;

				Text txt = itm.transform.GetChild(2).GetComponent<Text>();
				txt.text = "";
				ii.ItemQtd = txt;

				ii.Inventory = this; 

				ii.x = x;
				ii.y = y;
				
				Weapons.Add(ii);
				
				x = x + 92;
				
				if(si == 5){
					x = 9;
					y = y - 70;
				}
				i++;
				txt = null;
				img = null;
			}
		}
	}


	/// <summary>
	/// First looks for a non-empty slot matching name, id and type, and either adds qtd (3 + 2 = 5)
	/// or replaces it (sumQtd false gives 2). Otherwise it unlocks and fills the first Active,
	/// Empty slot. If none is free, the item is not stored and nothing reports it.
	/// </summary>
	public void AddItem(string name, int id, TPSA_Object.Type type, string descr, int qtd, Texture img, bool sumQtd=true)
	{
		bool foundExisting = false;
		foreach(TPSA_InventoryItem item in Items){
			if(item.Name == name &&
			   item.Id == id &&
			   item.Type == type && 
			   item.Empty == false){
				foundExisting = true;

				if(sumQtd){
					item.Qtd = item.Qtd+qtd;
				}else{
					item.Qtd = qtd;
				}
				item.ItemQtd.text = item.Qtd.ToString();
				break;
			}
		}

		if(!foundExisting){
			foreach(TPSA_InventoryItem item in Items){
				if(item.Active == true && item.Empty == true){
					Items[item.Position].Locked = false;
					Items[item.Position].Empty  = false;
					Items[item.Position].Name   = name;
					Items[item.Position].Id     = id;
					Items[item.Position].Type   = type; 
					Items[item.Position].Desciption = descr; 
					Items[item.Position].Qtd    = qtd;
					Items[item.Position].InventoryImage = img; 
					Items[item.Position].ItemQtd.text = qtd.ToString();
					
					break;
				}
			}
		}
	}


	/// <summary>
	/// Takes the first slot matching name, id and type, even an Empty one. qtdLeft of 0 or more
	/// sets the quantity, otherwise it drops by one. A quantity of 0 or less marks the slot Empty
	/// but keeps its name and id.
	/// </summary>
	public void UseItem(string name, int id, TPSA_Object.Type type, int qtdLeft=-1){
		foreach(TPSA_InventoryItem item in Items){
			if(item.Name == name &&
			   item.Id == id &&
			   item.Type == type){

				if(qtdLeft > -1){
					item.Qtd = qtdLeft;
				}else{
					item.Qtd = item.Qtd-1;
				}

				item.ItemQtd.text = item.Qtd.ToString();

				if(item.Qtd <= 0){
					item.Empty = true;
				}
				break;
			}
		}
	}

	//ADD A WEAPON IN THE INVENTORY
	public void AddWeapon(int id, string description, Texture texture, string name = "")
	{
		// A non-empty slot with the same id blocks a duplicate. An empty name falls back to the
		// config name from GetWeaponById, which is looked up only once a free slot is found.
		bool foundExisting = false;
		foreach(TPSA_InventoryItem item in Weapons){
			if(item.Id == id && item.Empty == false){
				foundExisting = true;
				break;
			}
		}
		
		if(!foundExisting){
			foreach(TPSA_InventoryItem item in Weapons){
				if(item.Active == true && item.Empty == true){
					TPSA_WeaponConfig Wconf = PController.PWController.GetWeaponById(id);
					
					Weapons[item.Position].Locked = false;
					Weapons[item.Position].Empty  = false;
					if(name.Length > 0)
					{
						Weapons[item.Position].Name   = name;	
					}else{
						Weapons[item.Position].Name   = Wconf.Name;
					}
					
					Weapons[item.Position].Id     = id;
					Weapons[item.Position].Type   = TPSA_Object.Type.Weapon;
					Weapons[item.Position].Desciption = description; 
					Weapons[item.Position].InventoryImage = texture; 
					Weapons[item.Position].ItemQtd.text = "";
					
					break;
				}
			}
		}
	}

	//DROP WEAPON FROM INVENTORY
	public void DropWeapon(int id)
	{
		// Refuses to drop the weapon currently selected. Otherwise the controller drops it and the
		// slot is marked Empty.
		foreach(TPSA_InventoryItem item in Weapons){
			if(item.Id == id && item.Empty == false){
				if(PController.PWController.CurrentSelectedWeapon != null){
					if(PController.PWController.CurrentSelectedWeapon.WeaponId == item.Id){
						return;
					}
				}
				
				PController.PWController.DropWeapon(item.Id);
				item.Empty = true;
				break;
			}
		}
	}

	/// <summary>
	/// An index outside the list throws from the List indexer; the null checks only cover null
	/// entries.
	/// </summary>
	public TPSA_InventoryItem GetIInventorytemByPosition(int pos, bool weapon=false)
	{
		if(!weapon){
			if(Items[pos] != null){
				return Items[pos];
			}
		}else{
			if(Weapons[pos] != null){
				return Weapons[pos];
			}			
		}
		return null;
	}
	/// <summary>
	/// Returns the first item of the type, matching id too when id is above 0, including Empty
	/// slots.
	/// </summary>
	public TPSA_InventoryItem GetIInventoryItemByType(TPSA_Object.Type type, int id=0)
	{
		int count = Items.Count;
		
		if(count > 0){
			for(int i=0;i<count;i++){
				if(id > 0){
					if(Items[i].Type == type && Items[i].Id == id){
						return Items[i];
					}	
				}else{
					if(Items[i].Type == type){
						return Items[i];
					}
				}
			}
		}
		
		return null;
	}
}
