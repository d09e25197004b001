using UnityEngine;

public class sabet_negah_dashtan : MonoBehaviour {

	float _x,_y,_z;

	// Use this for initialization
	void Start () {
		_x = transform.position.x;
		_y = transform.position.y;
		_z = transform.position.z;
	}
	
	// Update is called once per frame
	void Update () {

		// X and Z stay at their start values; only Y can change.
		transform.position = new Vector3(_x,transform.position.y,_z);
	}
}
