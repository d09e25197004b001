/*
 * Applies quality choices at scene start, taken from the Quality_Check_Menu statics and the "sath"
 * PlayerPrefs level. These set the water texture size and reflection flag, whether the chaman
 * object is active, and whether the color effect is on. Each referenced object is optional and is
 * skipped when unassigned.
 */
using UnityEngine;

public class Set_Quality_oto : MonoBehaviour {

	public AmplifyColorEffect amplifycoloreffect;
	public UnityStandardAssets.Water.Water wtr;
    public GameObject chaman;
	
	void Start () {
		
		// The effect starts off and is switched back on below only for the highest level.
		if (amplifycoloreffect) {
			amplifycoloreffect.enabled = false;
		}

		if (wtr) {
			wtr.textureSize = Quality_Check_Menu.texture_size_water;

			if (Quality_Check_Menu.reflect_water == 1) {
				wtr.temp_int_set_q_oto = 1;
			} else {
				wtr.temp_int_set_q_oto = 0;
			}
		}

        if (Quality_Check_Menu.chaman)
        {
            if (chaman)
            {
                chaman.gameObject.SetActive(true);
            }
        }
        else
        {
            if (chaman)
            {
                chaman.gameObject.SetActive(false);
            }
        }




		// Only level 3 enables the effect. Any other value, including 0 from an unset key, leaves
		// it off.
		if (PlayerPrefs.GetInt ("sath") == 3) {

			if (amplifycoloreffect) {
				amplifycoloreffect.enabled = true;
			}


		} else if (PlayerPrefs.GetInt ("sath") == 2) {

			if (amplifycoloreffect) {
				amplifycoloreffect.enabled = false;
			}

		} else if (PlayerPrefs.GetInt ("sath") == 1) {

			if (amplifycoloreffect) {

				amplifycoloreffect.enabled = false;
			}

		}

	}

}
