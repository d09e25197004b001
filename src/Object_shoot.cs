/*
 * Spawns randomly rotated copies of the tir prefab on a repeating timer while firing is on. S
 * turns firing on and E turns it off. Each copy is launched along its own forward axis and
 * destroyed after time_destroy seconds.
 */
using UnityEngine;
using System.Collections;

public class Object_shoot : MonoBehaviour {

	public float Time_Delay_Partab = 0.01f;



	public float speed_partab = 300f;

	public float time_destroy = 3f;


	public GameObject tir;

	bool bool_partab;


	// Use this for initialization
	void Start () {
		StartCoroutine (delay ());
	}
	
	IEnumerator delay(){

		yield return new WaitForSeconds (Time_Delay_Partab);

		if (bool_partab) {
			GameObject tir_jadid = Instantiate (tir,
				             transform.position,
				             transform.rotation)as GameObject;

			// Integer Random.Range excludes the upper bound, so each axis gets a whole angle from
			// 0 to 179 degrees.
			tir_jadid.transform.eulerAngles = new Vector3 (
				Random.Range (0, 180),
				Random.Range (0, 180),
				Random.Range (0, 180));


			Destroy (tir_jadid,time_destroy);
			if (tir_jadid.GetComponent<Rigidbody> ()) {
				tir_jadid.GetComponent<Rigidbody> ().velocity = tir_jadid.transform.forward * speed_partab;
			} else {
				print ("rigid body vasl kon ...");
			}

		} else {
			yield return new WaitForSeconds (0.5f);
		}

		// Restarting from inside the coroutine keeps one chain running. While idle it checks every
		// 0.5 s plus Time_Delay_Partab.
		StartCoroutine (delay ());
		
	}




	void Update () {

		if (Input.GetKeyDown (KeyCode.S)) {
			bool_partab = true;
		}
		if (Input.GetKeyDown (KeyCode.E)) {
			bool_partab = false;
		}
	}
}
