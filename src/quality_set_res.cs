/*
 * Applies the resolution chosen by Quality_Check_Menu in fullscreen with a 16:9 camera aspect.
 */
using UnityEngine;

public class quality_set_res : MonoBehaviour {
	public Camera cam;
	// Use this for initialization
	void Start () {
		Screen.SetResolution (Quality_Check_Menu.width_s, Quality_Check_Menu.height_s, true);
cam.aspect=16.0f/9.0f;
	}
}
