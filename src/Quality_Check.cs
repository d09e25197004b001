/*
 * Waits one second, sets enteshar.active, waits a further tenth of a second and then loads the
 * Menu scene. The flag is set before the load so it is already set when that scene's objects
 * start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class Quality_Check : MonoBehaviour
{
		
	public int texture_size_Water_1 = 1;
	public int texture_size_Water_2 = 256;
	public int texture_size_Water_3 = 512;
public Text txt;
	public static int texture_size_water = 0;
	public static int reflect_water = 0;
	public static bool chaman = false;
	// Use this for initialization
	void Start ()
	{
		StartCoroutine (delay ());
	}

	IEnumerator delay ()
	{
		yield return new WaitForSeconds (1f);
		StartCoroutine (delay_go_to_menu ());
	}

	IEnumerator delay_go_to_menu ()
	{
		enteshar.active = true;
	
		yield return new WaitForSeconds (0.1f);
		 Application.LoadLevel ("Menu");
	}
}
