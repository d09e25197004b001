/*
 * On start, when open_scene.target_scene is "Menu", asks the ad plugin to prepare an interstitial
 * and shows it two seconds later.
 */
using UnityEngine;
using System.Collections;

public class adad_baner_tamam_safe : MonoBehaviour {

	public AdadPlugin ap;


	void Start () {
		StartCoroutine(delay_show_baner_tamam_safe());
	}
	
	IEnumerator delay_show_baner_tamam_safe(){
	
        if (open_scene.target_scene == "Menu")
        {
            ap.PrepareInterstitial();
            yield return new WaitForSeconds(2);
            ap.ShowInterstitial();
        }
	}

}
