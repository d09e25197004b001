/*
 * Fades its Image from opaque black to transparent in steps of 0.05 every 0.05 seconds, then
 * deactivates its own object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class feid_out : MonoBehaviour {

	Image img;
	void Start () {
		 img = this.GetComponent<Image>();
		StartCoroutine(delay_start());
	}
	
	IEnumerator delay_start()
	{
		Color temp_color = Color.black;
		temp_color.a = 1;
		img.color = temp_color;
		for(float i = 1; i > 0; i-=0.05f)
		{
			temp_color.a = i;
			img.color = temp_color;
			yield return new WaitForSeconds(0.05f);
		}
		// Float steps can stop just above zero, so alpha is forced to 0.
		temp_color.a = 0;
		img.color = temp_color;
		this.gameObject.SetActive(false);
	}
}
