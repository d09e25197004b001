/*
 * Counts time down by each frame's duration and destroys its GameObject once it falls below zero.
 */
using UnityEngine;

public class AutoDestroy : MonoBehaviour {

	public float time;
	
	void Update () {

			time -= Time.deltaTime;
			if (time < 0) Destroy(gameObject);
		
	}
}
