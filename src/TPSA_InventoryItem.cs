using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One slot of TPSA_PlayerInventory, added to each slot object when the grid is generated.
/// </summary>
public class TPSA_InventoryItem : MonoBehaviour
{
	public TPSA_PlayerInventory Inventory;
	public string Name;
	public string Desciption;
	public TPSA_Object.Type Type;
	public int Id;
	public int Qtd;
	public Texture InventoryImage;

	public bool Locked;
	public bool Active;
	public bool Empty;
	public bool isMoving;
	public int Position;
	public int x;
	public int y;

	public GameObject SlotItem;
	public RawImage SlotImage;
	public RawImage InventoryImageObj;
	public Text ItemQtd;
}
