/*
 * Holds a public integer counter that Start resets to zero.
 */
using UnityEngine;

public class counter_tir_to_tank : MonoBehaviour {

	public int tedad_tir;
	
	
	void Start () {
	
		
		tedad_tir =0;
	
	}
}
