/*
 * Prints a message about once per second, each coroutine starting the next before printing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class time_delay_for_milaria : MonoBehaviour {

	void Start () {
		
		StartCoroutine(delay());		
	}
	
	IEnumerator delay(){
		
		yield return new WaitForSeconds(1);		
		StartCoroutine(delay());
        print("salam");
	}
}
