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
			GameObject ss = Instantiate (tir,
				             transform.position,
				             transform.rotation)as GameObject;

			ss.transform.eulerAngles = new Vector3 (
				Random.Range (0, 180),
				Random.Range (0, 180),
				Random.Range (0, 180));


			Destroy (ss,time_destroy);
			if (ss.GetComponent<Rigidbody> ()) {
				ss.GetComponent<Rigidbody> ().velocity = ss.transform.forward * speed_partab;
			} else {
				print ("rigid body vasl kon ...");
			}

		} else {
			yield return new WaitForSeconds (0.5f);
		}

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
