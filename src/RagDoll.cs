/*
 * Throws the ragdoll's bodies apart. partab runs on Start, again 0.2 seconds later, and whenever G
 * is pressed.
 */
using UnityEngine;
using System.Collections;

public class RagDoll : MonoBehaviour
{
	//this scrip inclu parta badan gharar migirad
	public float speed = 400;
	public Rigidbody[] rg;
	void Start ()
	{
		StartCoroutine (delay_again_shoot ());
		
	}

	IEnumerator delay_again_shoot ()
	{
		partab ();

		yield return new WaitForSeconds (0.2f);
		partab ();
	}

	void partab ()
	{
		for (int i = 0; i < rg.Length; i++) {
			// Mass triples on every call and is not reset here, so after the two start calls each
			// body is nine times its original mass.
			rg [i].mass = rg [i].mass * 3;
			// Integer Random.Range excludes its maximum, so direction is 1 to 3 and the multiplier
			// is 2 or 3. With speed 400 the impulse is 800 or 1200.
			int direction = UnityEngine.Random.Range (1, 4);
			if (direction == 1) {
				rg [i].AddForce (Vector3.up * speed * UnityEngine.Random.Range (2, 4), ForceMode.Impulse);
			} else if (direction == 2) {
				rg [i].AddForce (Vector3.right * speed * UnityEngine.Random.Range (2, 4), ForceMode.Impulse);
			} else {
				rg [i].AddForce (Vector3.left * speed * UnityEngine.Random.Range (2, 4), ForceMode.Impulse);
			}
		}


	}

	// Update is called once per frame
	void Update ()
	{
		if (Input.GetKeyDown (KeyCode.G)) {
			partab();
		}
	}
}
