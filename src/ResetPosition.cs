using UnityEngine;

public class ResetPosition : MonoBehaviour {

	public float distanceToReset = 5;

	private Vector3 startPosition;

	// Use this for initialization
	void Start () {

		startPosition = transform.position;
	}

	// Update is called once per frame
	void Update () {

		// The start position is taken in world space once. With the default of 5, drifting 5 units
		// or more snaps the object back.
		if(Vector3.Distance(startPosition, transform.position) >= distanceToReset){

			transform.position = startPosition;
		}
	}
}
