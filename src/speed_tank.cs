/*
 * Sets the NavMeshAgent speed to speed_avalie at Start, then after time_taghir_speed seconds
 * switches it once to speed_nahaei.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections;

public class speed_tank : MonoBehaviour {
	public int speed_avalie = 10;
	public int speed_nahaei = 7;
	public float time_taghir_speed = 2.5f;
	

	// Use this for initialization
	void Start () {
		

		StartCoroutine(delay());

		
	}

	 IEnumerator delay() {
		 
		GetComponent<NavMeshAgent>().speed = speed_avalie;
		yield return new WaitForSeconds(time_taghir_speed);
		
		 GetComponent<NavMeshAgent>().speed = speed_nahaei;
		
	}

		
		
}
