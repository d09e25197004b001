using UnityEngine;

/// <summary>
/// The highlight of the selected inventory slot; TPSA_PlayerInventory sets Inventory when it
/// generates its grid.
/// </summary>
public class TPSA_InventorySelectedItem : MonoBehaviour
{
	public TPSA_PlayerInventory Inventory;
}
