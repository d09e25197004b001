/*
 * Each frame, sets the static __active_scope to true only while none of the first five panels is
 * active.
 */
using UnityEngine;

public class active_scope : MonoBehaviour {

public	GameObject[] panels;

	public static bool __active_scope;

void LateUpdate(){
	if (panels [0].activeSelf || panels [1].activeSelf || panels [2].activeSelf || panels [3].activeSelf || panels [4].activeSelf) {
		__active_scope = false;
	} else {
		__active_scope = true;
	}
}

}
