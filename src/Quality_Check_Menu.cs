/*
 * Chooses a graphics tier from device memory, then adjusts it once using a saved frame-rate
 * reading. For the chosen tier, the delay coroutine sets the water texture size, reflection, grass
 * flag, quality level, fullscreen resolution and a 16:9 camera aspect. It also stores the tier in
 * the sath pref and publishes width_s and height_s.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class Quality_Check_Menu : MonoBehaviour
{
	public int texture_size_Water_1 = 1;
	public int texture_size_Water_2 = 256;
	public int texture_size_Water_3 = 512;
	public int _width_l=640;
	public int _height_l=360;
	public int _width_m=1280;
	public int _height_m=720;
	public int _width_h=1920;
	public int _height_h=1080;


	public static int texture_size_water = 0;
	public static int reflect_water = 0;
	public static bool chaman = false;
	/// <summary>
	/// The resolution chosen here, which quality_set_res applies in its own Start.
	/// </summary>
	public static int width_s;
	public static int height_s;

	public Camera cam;
	// Use this for initialization
	void Start ()
	{
		StartCoroutine (delay ());
	}

	IEnumerator delay ()
	{
		yield return new WaitForSeconds (0.001f);



		// Tiers by systemMemorySize in megabytes: above 1500 is tier 3, 1000 to 1500 is tier 2,
		// and below 1000 is tier 1. Exactly one of the three blocks runs.
		if (SystemInfo.systemMemorySize > 1500f) {
			

			texture_size_water = texture_size_Water_3;
			reflect_water = 1;
			chaman = true;
			QualitySettings.currentLevel = QualityLevel.Simple;
			Screen.SetResolution (_width_h, _height_h, true);
			width_s=_width_h;
			height_s=_height_h;
			cam.aspect=16.0f/9.0f;
			PlayerPrefs.SetInt("sath",3);

		} 
		if ((SystemInfo.systemMemorySize <= 1500f) && (SystemInfo.systemMemorySize >= 1000f)) {
			texture_size_water = texture_size_Water_2;
			reflect_water = 1;
			chaman = true; 
	QualitySettings.currentLevel = QualityLevel.Fast;
			Screen.SetResolution (_width_m, _height_m, true);
			width_s=_width_m;
			height_s=_height_m;
			cam.aspect=16.0f/9.0f;
			PlayerPrefs.SetInt("sath",2);
		} 
		if (SystemInfo.systemMemorySize < 1000f) {

			texture_size_water = texture_size_Water_1;
			reflect_water = 0;
			chaman = false;
			QualitySettings.currentLevel = QualityLevel.Fastest;
			Screen.SetResolution (_width_l, _height_l, true);
			width_s=_width_l;
			height_s=_height_l;
			cam.aspect=16.0f/9.0f;
			PlayerPrefs.SetInt("sath",1);
		}

		// If a saved min_frem is below 30, the tier drops one step: 3 becomes 2, and 2 or 1
		// becomes 1. At 30 or above it may rise: 2 to 3 is guarded by s_h, and 1 to 2 by s_m.
		// Example: 1200 MB gives tier 2, and a min_frem of 45 raises it to 3 and sets s_h. On the
		// next launch memory gives 2 again, and s_h blocks the raise.
		if(PlayerPrefs.HasKey("min_frem")){
			if(PlayerPrefs.GetFloat("min_frem")<30){
				if(PlayerPrefs.GetInt("sath")==3){
					PlayerPrefs.SetInt("sath",2);
					
					
					texture_size_water = texture_size_Water_2;
					reflect_water = 1;
					chaman = true;
					QualitySettings.currentLevel = QualityLevel.Fast;
					Screen.SetResolution (_width_m, _height_m, true);
					width_s=_width_m;
					height_s=_height_m;
					cam.aspect=16.0f/9.0f;
				}else if((PlayerPrefs.GetInt("sath")==2)||(PlayerPrefs.GetInt("sath")==1)){
					PlayerPrefs.SetInt("sath",1);
					
					
					texture_size_water = texture_size_Water_1;
					reflect_water = 0;
					chaman = false;
					QualitySettings.currentLevel = QualityLevel.Fastest;
					Screen.SetResolution (_width_l, _height_l, true);
					width_s=_width_l;
					height_s=_height_l;
					cam.aspect=16.0f/9.0f;
					
				}
			}else if((PlayerPrefs.GetInt("sath")==2)&&(!PlayerPrefs.HasKey("s_h"))){
				
				texture_size_water = texture_size_Water_3;
				reflect_water = 1;
				chaman = true;
				QualitySettings.currentLevel = QualityLevel.Simple;
				Screen.SetResolution (_width_h, _height_h, true);
				width_s=_width_h;
				height_s=_height_h;
				cam.aspect=16.0f/9.0f;
				PlayerPrefs.SetInt("sath",3);
				PlayerPrefs.SetInt("s_h",1);
			}else if((PlayerPrefs.GetInt("sath")==1)&&(!PlayerPrefs.HasKey("s_m"))){
				texture_size_water = texture_size_Water_2;
				reflect_water = 1;
				chaman = true; 
				QualitySettings.currentLevel = QualityLevel.Fast;
				Screen.SetResolution (_width_m, _height_m, true);
				width_s=_width_m;
				height_s=_height_m;
				cam.aspect=16.0f/9.0f;
				PlayerPrefs.SetInt("sath",2);
				PlayerPrefs.SetInt("s_m",1);
			}
		}
	}
}
