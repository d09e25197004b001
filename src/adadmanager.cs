/*
 * Two seconds after Awake, enables banner ads. When DeActive is set, it instead calls
 * DisableBannerAds five times, half a second apart, over about two seconds.
 */
using UnityEngine;
using System.Collections;

public class adadmanager : MonoBehaviour {
	
	public AdadPlugin adadd;
	public bool DeActive;

	void Awake(){
		//adad

		StartCoroutine(delay_run_adad());
	}

	IEnumerator delay_run_adad(){

		if (!DeActive) {
		
			yield return new WaitForSeconds (2f);
			adadd.EnableBannerAds ();

		} else {


			adadd.DisableBannerAds ();
			yield return new WaitForSeconds (0.5f);
			adadd.DisableBannerAds ();
			yield return new WaitForSeconds (0.5f);
			adadd.DisableBannerAds ();
			yield return new WaitForSeconds (0.5f);
			adadd.DisableBannerAds ();
			yield return new WaitForSeconds (0.5f);
			adadd.DisableBannerAds ();

		}



	}

	

}
