/*
 * Sets a full-screen w×h resolution at start and fixes cam's aspect at 16:9.
 */
using UnityEngine;

public class set_res : MonoBehaviour {
	
	
	public int w = 900;
	public  int h = 600;
	public Camera  cam;
	void Start () {
		
		Screen.SetResolution(w,h,true);
		
		
		cam.aspect = 1.7777778f ; 
		
	}
	
	
	
}
