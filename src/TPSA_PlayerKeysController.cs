/*
 * Adds qtd to the first key whose KeyId matches, marks it held, and returns it. An unknown id
 * returns a new default key that is not in Keys.
 */
using UnityEngine;

public class TPSA_PlayerKeysController : MonoBehaviour
{
	public TPSA_KeyConfig[] Keys;

	public TPSA_KeyConfig PickupKey(int qtd, int id){
		TPSA_KeyConfig pickedKey = new TPSA_KeyConfig();
		
		foreach(TPSA_KeyConfig key in Keys){
			if(key.KeyId == id){
				key.HasKey = true;
				key.Quantity = key.Quantity+qtd;

				pickedKey = key;
				
				break;
			}
		}
		
		return pickedKey;
	}
}
