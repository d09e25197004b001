/*
 * Handles pausing, delayed time-scale changes and the bonus for consecutive waves. Pausing mutes
 * audio, shows the pause panel after half a second and slows time to 0.0001, and resuming restores
 * a scale of 1. de_active_panel_posue_2 hides the panels and computes loot and courage from
 * manager's counters. It adds them to the stored __GH and __SH totals using the two-key __code
 * scheme, updates the stored records and shows the result.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class pouse_menu : MonoBehaviour
{

	/// <summary>
	/// Receives the courage earned, for the weekly score.
	/// </summary>
	public add_score_hafte	ash;
	public Image panel_pouse;
	public Text txt_moj_posht_sar_ham;
	public Image image_moj_posht_sar_ham;
	public Image panel_mordan;
	GameObject code_decode;
	/// <summary>
	/// Works like Get_Info's __decode, except that a stored string of length 0 or 1, including a
	/// missing key, returns 0 without printing ban.
	/// </summary>
	int __decode (string name)
	{
		string check = name + "__2";
		if (PlayerPrefs.GetString (name).Length > 1) {
			if (PlayerPrefs.GetString (name) == PlayerPrefs.GetString (check)) {
				print ("ban");
				return 0;
			}
			string checker_name = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), true);
			string checker_name_2 = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (check), true);
			string	checker_id_sys = code_decode.GetComponent<get_id_sys> ().get ();
			if ((checker_name == checker_name_2) && (checker_name == checker_id_sys)) {
				
				return int.Parse (code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), false));
			} else {
				print ("ban");
				return 0;
			}
		} else {
			return 0;
		}
	}
	void __code (string name, int value)
	{
		string name_p2 = name + "__2";
		string dwo = code_decode.GetComponent<code_16> ().code (value.ToString (), true);
		string sw = code_decode.GetComponent<code_16> ().code (value.ToString (), false);
		PlayerPrefs.SetString (name, dwo);
		PlayerPrefs.SetString (name_p2, sw);
	}
	void Start ()
	{
		code_decode = GameObject.FindWithTag ("gamescripts");
		// Volume is reset here because delay_pouse sets it to 0.
		AudioListener.volume = 1;
		panel_pouse.gameObject.SetActive (false);
		image_moj_posht_sar_ham.gameObject.SetActive (false);
	}

	public void on_listener ()
	{
	
		AudioListener.volume = 1;
	}

	public void active_panel_posue ()
	{
		StartCoroutine (delay_pouse ());
	}

	/// <summary>
	/// The wait runs before time is slowed, so it lasts half a real second. The scale is set near
	/// zero rather than exactly 0.
	/// </summary>
	IEnumerator delay_pouse ()
	{
		AudioListener.volume = 0;
		yield return new WaitForSeconds (0.5f);
		panel_pouse.gameObject.SetActive (true);
		Time.timeScale = 0.0001f;
	}

	public void de_active_panel_posue ()
	{
		panel_pouse.gameObject.SetActive (false);
		Time.timeScale = 1;

	}

	public void de_active_panel_posue_2 ()
	{
		StartCoroutine (delay ());
	}

	public void reduce_time_scale (float takhir)
	{
		StartCoroutine (delay_reduce_time_scal (takhir));
	}

	IEnumerator delay_reduce_time_scal (float takhir)
	{
		yield return new WaitForSeconds (takhir);
		Time.timeScale = 0.0001f;

	}

	public void add_time_scale (float takhir)
	{
		StartCoroutine (delay_add_time_scal (takhir));
	}

	/// <summary>
	/// WaitForSeconds counts scaled time. If this starts while the scale is 0.0001, the delay
	/// stretches ten-thousand-fold in real time.
	/// </summary>
	IEnumerator delay_add_time_scal (float takhir)
	{
		yield return new WaitForSeconds (takhir);
		Time.timeScale = 1f;

	}

	/// <summary>
	/// Example: 3 waves in a row, a last loot of 50 and 10 kills give loot 3×50=150 and courage
	/// 3×10=30.
	/// </summary>
	IEnumerator delay ()
	{
		
		panel_pouse.gameObject.SetActive (false);
		panel_mordan.gameObject.SetActive (false);
		txt_moj_posht_sar_ham.text = "";
		image_moj_posht_sar_ham.gameObject.SetActive (true);
		image_moj_posht_sar_ham.GetComponent<efect> ().efect_scal (0);
		
		string space="    ";
		string	big_space="  ";
		string ghanimat="غنیمت";
		string shojaat="شجاعت";
		string moj_posht_sar_ham="موج پشت سرهم";
		string miane="=";
		PersianSupportForSilverlight.PersianMaker pm = new PersianSupportForSilverlight.PersianMaker ();
		int temp_ghanimat_moj_posht_sar_ham = manager.last_ghanimat_moj * manager.counter_moj_posht_sar_ham_all;
		int shojaat_moj_posht_sar_ham = manager.counter_moj_posht_sar_ham_all * manager.counter_koshtan_all;
		// Keeps the best consecutive-wave count. __decode returns 0 for a missing or rejected key,
		// so any positive count gets stored.
		if (__decode ("m_p_s_h") < manager.counter_moj_posht_sar_ham_all) {
			__code ("m_p_s_h", manager.counter_moj_posht_sar_ham_all);
		}
		// A negative product, as from int overflow, only prints the counters, and the value is
		// still added below.
		if (shojaat_moj_posht_sar_ham < 0) {
			print ("....... shojaat_moj_posht_sar_ham: " + shojaat_moj_posht_sar_ham);
			print ("....... manager.counter_moj_posht_sar_ham_all : " + manager.counter_moj_posht_sar_ham_all);
			print ("....... manager.counter_koshtan_all :" + manager.counter_koshtan_all);
			print (".......   __decode(moj): " + __decode ("moj"));
			print ("....... manager.counter_enfejar_tank: " + manager.counter_enfejar_tank);
		}


		// Running total of courage from consecutive waves, kept apart from __SH.
		__code ("shojaat_m", __decode ("shojaat_m") + shojaat_moj_posht_sar_ham);

		ash.sabt_score_hafte (1024, shojaat_moj_posht_sar_ham);

		int GH = __decode ("__GH");
		int SH = __decode ("__SH");
		GH = GH + temp_ghanimat_moj_posht_sar_ham;
		SH = SH + shojaat_moj_posht_sar_ham;
		__code ("__GH", GH); 
		__code ("__SH", SH); 
		// Builds one line of counts, labels and an equals sign and passes it through
		// PersianMaker.ToPersian before display.
		txt_moj_posht_sar_ham.text=pm.ToPersian(manager.counter_moj_posht_sar_ham_all + big_space + moj_posht_sar_ham + big_space + miane + space + (shojaat_moj_posht_sar_ham) + big_space + shojaat + space + temp_ghanimat_moj_posht_sar_ham + big_space + ghanimat);
		txt_moj_posht_sar_ham.GetComponent<efect> ().efect_scal (0);
		yield return new WaitForSeconds (0.1f);
	}

}
