/*
 * When a mouse press on the ball is released, kicks it with a forward and upward impulse. It then
 * pulls the ball down with 200 small impulses 0.01 s apart, about two seconds of curving fall.
 */
using UnityEngine;
using System.Collections;

public class Soccer : MonoBehaviour {

	Rigidbody rb;
	bool bKicked;

	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody>();
		transform.eulerAngles = new Vector3(0f,0f,0f);
	}
	
	// Update is called once per frame
	void Update () {
		if(bKicked)
		{
			rb.AddRelativeForce(Vector3.down * 0.2f, ForceMode.Impulse);
		}
			
	}

	void OnMouseUp()
	{
		StartCoroutine(delay_curv(rb));
	}

	IEnumerator delay_curv(Rigidbody _rg){

			_rg.AddRelativeForce( Vector3.forward * 60f + Vector3.up * 20f, ForceMode.Impulse);

		for (int i = 0; i < 200; i++) {	

			yield return new WaitForSeconds (0.01f);
			_rg.AddRelativeForce(Vector3.down * 0.2f, ForceMode.Impulse);
		}


			
	}

}
