using UnityEngine;

public class LookAt_camera : MonoBehaviour {

	public	Transform character;

	// Update is called once per frame
	void Update () {

		// character must be assigned; the object turns to face it every frame.
		transform.LookAt (character);
	}
}
