/*
 * Runs the enemy waves of a level. It loads the wave number saved for the current scene, then
 * spawns foot enemies and tanks from two coroutines, parenting them under temp. Once both spawners
 * have stopped and temp has no children left, it tallies and saves the wave's scores, shows them
 * in stages, stores the next wave number and restarts spawning. The static flags active_moj and
 * active_moj_tank mark whether each spawner is still running, and shomare_moj holds the current
 * wave. Saved integers go through __code and __decode, which keep each value under two PlayerPrefs
 * keys and read it back as 0 whenever the pair does not check out.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.AI;
using PersianSupportForSilverlight;

public class ijad_doshman : MonoBehaviour
{
		public lola_dar lola3;
		public lola_dar lola4;
		public lola_dar lola5;
		public lola_dar lola6;
		/// <summary>
		/// Paired by index with maghsad: a doshman_2 placed at mabda[i] is sent to maghsad[i]. The
		/// free-slot flags are sized from mabda, so maghsad must be at least as long.
		/// </summary>
		public Transform[]mabda;
		public Transform[]maghsad;
		public Transform mahal_character;
		public add_score_hafte ash;
		public Transform[]makan_ijad;
		public Text txt_head_shoot;
		public Text txt_koshtan;
		public Text txt_enfejar_tank;
		public Text txt_tamam_kardan_moj;
		public Text txt_head_shoot_posht_sar_ham;
		public GameObject temp;
		public GameObject doshman;
		public GameObject doshman_2;
		public GameObject tank;
		/// <summary>
		/// Static, so these flags and shomare_moj are shared by every instance and visible to other
		/// classes; each flag turns false once its spawner has reached its limit for the wave.
		/// </summary>
		public static bool active_moj;
		public static bool active_moj_tank;
		public static int shomare_moj;
		/// <summary>
		/// Units spawned this wave, reset by _start; the spawners subtract manager's kill counts
		/// from these to get how many are still alive.
		/// </summary>
		int counter_doshman;
		int counter_tank;
		/// <summary>
		/// Guards Update so the end-of-wave routine starts once per wave; _start sets it back to
		/// true.
		/// </summary>
		bool active;
		public Text show_text_next_moj;
		public int max__doshman_high=5;
		public int max__tank_high=3;
		public int max__doshman_med=5;
		public int max__tank_med=3;
		public int max__doshman_low=5;
		public int max__tank_low=3;
		/// <summary>
		/// Caps on units alive at once. Start overwrites them with the high, med or low values, and
		/// these defaults stay if the saved difficulty is not 1, 2 or 3.
		/// </summary>
		private int max__doshman=5;
		private int max__tank=3;
		public GameObject panel_emtiazat_kasb_shode;
		/// <summary>
		/// One flag per mabda slot, true when no doshman_2 under temp holds that slot; rebuilt by
		/// check_azad_boodan before each spawn.
		/// </summary>
		public bool[]azad_boodan_makan;
		public bool[]azad_boodan_makan_tank;
		public static int nobat_z;
		/// <summary>
		/// Object tagged gamescripts, whose code_16, decode_16 and get_id_sys components are used
		/// by __code and __decode.
		/// </summary>
		GameObject code_decode;
		/// <summary>
		/// Runs before Start, so shomare_moj is loaded before the spawners read it.
		/// </summary>
		void Awake ()
		{
				code_decode = GameObject.FindWithTag ("gamescripts");
				azad_boodan_makan_tank = new bool[2];
				azad_boodan_makan = new bool[mabda.Length];
				panel_emtiazat_kasb_shode.SetActive (false);
				// Each of the four scenes keeps its own wave key, and the first visit stores wave
				// 1 before reading it back; in any other scene shomare_moj keeps its previous
				// static value.
				if (Application.loadedLevelName == "Main_4") {
						if (!PlayerPrefs.HasKey ("moj4")) {
								__code ("moj4", 1);
						}
						shomare_moj = __decode ("moj4");
				} else {
						if (Application.loadedLevelName == "Main_3") {
								if (!PlayerPrefs.HasKey ("moj3")) {
										__code ("moj3", 1);
								}
								shomare_moj = __decode ("moj3");
						} else {
								if (Application.loadedLevelName == "Main_2") {
										if (!PlayerPrefs.HasKey ("moj2")) {
												__code ("moj2", 1);
										}
										shomare_moj = __decode ("moj2");
								} else {
										if (Application.loadedLevelName == "Main") {
												if (!PlayerPrefs.HasKey ("moj")) {
														__code ("moj", 1);
												}
												shomare_moj = __decode ("moj");
										}
								}
						}
				}
				// Shows the wave title, which delay_false_txt_moj hides again two seconds later.
				show_text_next_moj.transform.parent.gameObject.SetActive (true);
				PersianMaker pm = new PersianMaker ();
				show_text_next_moj.text = pm.ToPersian (" نبرد شماره   " + (shomare_moj).ToString ());
				// Removes any line breaks from the converted text so the title stays on one line.
				show_text_next_moj.text = show_text_next_moj.text.Replace ("\n", "");
				show_text_next_moj.transform.parent.GetComponent<efect> ().efect_scal (0);
				StartCoroutine (delay_false_txt_moj ());
		}
		IEnumerator delay_false_txt_moj ()
		{
				yield return new WaitForSeconds (2);
				show_text_next_moj.transform.parent.gameObject.SetActive (false);
		}
		/// <summary>
		/// Reads an integer saved by __code. It returns 0 if the main string has at most one
		/// character, if the main and __2 strings are identical, or if decoding both with the true
		/// flag does not give the same value as get_id_sys. Otherwise it decodes the main string
		/// with the false flag and parses it, so a caller adding to a stored value restarts from 0
		/// whenever the check fails.
		/// </summary>
		int __decode (string name)
		{
				string name2 = name + "__2";
				if (PlayerPrefs.GetString (name).Length > 1) {
						if (PlayerPrefs.GetString (name) == PlayerPrefs.GetString (name2)) {
								print ("ban");
								return 0;
						}
						string temp1 = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), true);
						string temp2 = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name2), true);
						string id = code_decode.GetComponent<get_id_sys> ().get ();
						if (temp1 == temp2 && temp1 == id) {
								return int.Parse (code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), false));
						} else {
								print ("ban");
								return 0;
						}
				} else {
						return 0;
				}
		}
		/// <summary>
		/// Writes value under name and name__2, encoded with the true and false flags of code_16;
		/// __decode expects exactly this pair.
		/// </summary>
		void __code (string name, int value)
		{
				string name_2 = name + "__2";
				string d1 = code_decode.GetComponent<code_16> ().code (value.ToString (), true);
				string d2 = code_decode.GetComponent<code_16> ().code (value.ToString (), false);
				PlayerPrefs.SetString (name, d1);
				PlayerPrefs.SetString (name_2, d2);
		}
		/// <summary>
		/// Chooses the alive caps from the saved difficulty, and must do so before _start because
		/// the spawners read max__doshman and max__tank.
		/// </summary>
		void Start ()
		{
				if (PlayerPrefs.GetInt ("sath") == 3) {
						max__doshman = max__doshman_high;
						max__tank = max__tank_high;
				} else {
						if (PlayerPrefs.GetInt ("sath") == 2) {
								max__doshman = max__doshman_med;
								max__tank = max__tank_med;
						} else {
								if (PlayerPrefs.GetInt ("sath") == 1) {
										max__doshman = max__doshman_low;
										max__tank = max__tank_low;
								}
						}
				}
				_start ();
		}
		/// <summary>
		/// Resets the per-wave counts and flags and starts both spawners; it is called at scene
		/// start and again by delay_start after each wave.
		/// </summary>
		void _start ()
		{
				counter_tank = 0;
				counter_doshman = 0;
				active_moj = true;
				active_moj_tank = true;
				active = true;
				StartCoroutine (delay_ijad_dooshman ());
				StartCoroutine (delay_ijad_tank ());
		}
		/// <summary>
		/// After two seconds, places one doshman_2 at each mabda aimed at the maghsad of the same
		/// index and counts it; shomare_makan is not set on these units.
		/// </summary>
		IEnumerator delay ()
		{
				yield return new WaitForSeconds (2);
				for (int i = 0; i < maghsad.Length ; i++) {
						GameObject obj = Instantiate (doshman_2, mabda [i].position, Quaternion.identity) as GameObject;
						obj.transform.parent = temp.transform;
						obj.GetComponent<doshman_nev_2> ().target = maghsad [i];
						counter_doshman++;
				}
		}

		/// <summary>
		/// Marks every slot free, then clears the slot number held by each Enemy-tagged child of
		/// temp that has a doshman_nev_2.
		/// </summary>
		void check_azad_boodan ()
		{
				for (int i = 0; i < azad_boodan_makan.Length; i++) {
						azad_boodan_makan [i] = true;
				}
				foreach (Transform t in temp.transform) {
						if (t.tag == "Enemy" && t.GetComponent<doshman_nev_2> ()) {
								azad_boodan_makan [t.GetComponent<doshman_nev_2> ().shomare_makan] = false;
						}
				}
		}

		/// <summary>
		/// Same for the two tank slots, using tank-tagged children with a tank_nev2.
		/// </summary>
		void check_azad_bodan_tank ()
		{
				azad_boodan_makan_tank [0] = true;
				azad_boodan_makan_tank [1] = true;
				foreach (Transform t in temp.transform) {
						if (t.tag == "tank" && t.GetComponent<tank_nev2> ()) {
								print (t.GetComponent<tank_nev2> ().makan_tank);
								azad_boodan_makan_tank [t.GetComponent<tank_nev2> ().makan_tank] = false;
						}
				}
		}

		void Update ()
		{
				// A wave ends only when both spawners are done and every unit under temp is gone;
				// active then drops so delay_start runs once.
				if (!active_moj && !active_moj_tank && temp.transform.childCount == 0 && active) {
						active = false;
						StartCoroutine (delay_start ());
				}
		}

		IEnumerator delay_start ()
		{
				// Keeps the longer of this wave's streak and the recorded one, then clears the
				// running streak.
				if (manager.counter_temp_head_shoot_posht_sar_ham > manager.counter_head_shoot_posht_sar_ham) {
						manager.counter_head_shoot_posht_sar_ham = manager.counter_temp_head_shoot_posht_sar_ham;
				}
				manager.counter_temp_head_shoot_posht_sar_ham = 0;
				manager.counter_moj_posht_sar_ham_all++;
				show_text_next_moj.transform.parent.gameObject.SetActive (true);
				PersianMaker pm = new PersianMaker ();
				show_text_next_moj.text = pm.ToPersian (" نبرد شماره   " + (shomare_moj + 1).ToString ());
				show_text_next_moj.text = show_text_next_moj.text.Replace ("\n", "");
				int tedad_head_shoot = manager.counter_head_shoot;
				int tedad_koshtan = manager.counter_koshtan;
				int tedad_tank_enfejar = manager.counter_enfejar_tank;
				int tedad_head_shoot_posht_sar_ham = manager.counter_head_shoot_posht_sar_ham;
				int ghanimat_head_shoot = manager.ghanimat_hedshoot * manager.counter_head_shoot;
				int shojaat_head_shoot = 0;
				// Each shojaat term is doubled when __DO decodes to 1. Example with 3 head shots
				// and 5 kills: 2*3*5 = 30, or 60 when doubled.
				if (__decode ("__DO") == 1) {
						shojaat_head_shoot = 4 * manager.counter_head_shoot * manager.counter_koshtan;
				} else {
						shojaat_head_shoot = 2 * manager.counter_head_shoot * manager.counter_koshtan;
				}
				int ghanimat_koshtan = manager.ghanimat_koshtan * manager.counter_koshtan;
				// Example: 5 kills give 5*5 = 25, or 50 when doubled.
				int shojaat_koshtan = 0;
				if (__decode ("__DO") == 1) {
						shojaat_koshtan = 2 * manager.counter_koshtan * manager.counter_koshtan;
				} else {
						shojaat_koshtan = manager.counter_koshtan * manager.counter_koshtan;
				}
				int ghanimat_enfejar_tank = manager.ghanimat_enfejar_tank * manager.counter_enfejar_tank;
				int shojaat_enfejar_tank = 0;
				if (__decode ("__DO") == 1) {
						shojaat_enfejar_tank = 20 * manager.counter_koshtan * manager.counter_enfejar_tank;
				} else {
						shojaat_enfejar_tank = 10 * manager.counter_koshtan * manager.counter_enfejar_tank;
				}
				// The completion reward grows linearly with the wave number plus a fixed extra,
				// and is also kept in manager.last_ghanimat_moj.
				int ghanimat_etmam_moj = manager.ghanimat_tamam_kardan_moj * shomare_moj + manager.ghanimat_tamam_kardan_moj_jam;
				manager.last_ghanimat_moj = ghanimat_etmam_moj;
				int shojaat_etmam_moj = 0;
				// If tanks were spawned this wave, the bonus multiplies wave number, kills and
				// destroyed tanks, so a wave with tanks but none destroyed gives 0; without tanks,
				// the tank factor is left out.
				if (counter_tank != 0) {
						if (__decode ("__DO") == 1) {
								shojaat_etmam_moj = 2 * shomare_moj * manager.counter_koshtan * manager.counter_enfejar_tank;
						} else {
								shojaat_etmam_moj = shomare_moj * manager.counter_koshtan * manager.counter_enfejar_tank;
						}
				} else {
						if (__decode ("__DO") == 1) {
								shojaat_etmam_moj = 2 * shomare_moj * manager.counter_koshtan;
						} else {
								shojaat_etmam_moj = shomare_moj * manager.counter_koshtan;
						}
				}
				int shojaat_head_shoot_posht_sar_ham = 0;
				if (__decode ("__DO") == 1) {
						shojaat_head_shoot_posht_sar_ham = 4 * manager.counter_koshtan * manager.counter_head_shoot_posht_sar_ham;
				} else {
						shojaat_head_shoot_posht_sar_ham = 2 * manager.counter_koshtan * manager.counter_head_shoot_posht_sar_ham;
				}
				int ghanimat_head_shoot_posh_sar_ham = manager.ghanimat_head_shoot_posht_sar_ham * manager.counter_head_shoot_posht_sar_ham;
				int shojaat = shojaat_head_shoot + shojaat_koshtan + shojaat_enfejar_tank + shojaat_etmam_moj + shojaat_head_shoot_posht_sar_ham;
				// shojaat_m, SH_ROO and __SH receive the shojaat total, and __GH receives the
				// ghanimat total; each is read through __decode first, so a sum failing its check
				// restarts from this wave's amount.
				__code ("shojaat_m", __decode ("shojaat_m") + shojaat);
				__code ("SH_ROO", shojaat + __decode ("SH_ROO"));
				int jam_ghanimat = __decode ("__GH");
				int jam_shojaat = __decode ("__SH");
				jam_ghanimat = jam_ghanimat + ghanimat_head_shoot + ghanimat_koshtan + ghanimat_enfejar_tank + ghanimat_etmam_moj + ghanimat_head_shoot_posh_sar_ham;
				jam_shojaat = jam_shojaat + shojaat;
				__code ("__GH", jam_ghanimat);
				__code ("__SH", jam_shojaat);
				string fasele = "    ";
				string fasle2 = "  ";
				string gh = "غنیمت";
				string sh = "شجاعت";
				string name_1 = "هدشات";
				string name_2 = "کشتن";
				string name_3 = "انفجار تانک";
				string name_4 = "اتمام موج";
				string name_6 = "هدشات پشت سرهم";
				string mosavi = "=";
				// The lines are cleared and the panel is scaled in, then each line is filled half
				// a second after the previous one.
				txt_head_shoot.text = "";
				txt_koshtan.text = "";
				txt_enfejar_tank.text = "";
				txt_tamam_kardan_moj.text = "";
				txt_head_shoot_posht_sar_ham.text = "";
				panel_emtiazat_kasb_shode.SetActive (true);
				panel_emtiazat_kasb_shode.GetComponent<efect> ().efect_scal (0);
				yield return new WaitForSeconds (0.5f);
				txt_head_shoot.text = pm.ToPersian (tedad_head_shoot + fasle2 + name_1 + fasle2 + mosavi + fasele + shojaat_head_shoot + fasle2 + sh + fasele + ghanimat_head_shoot + fasle2 + gh);
				txt_head_shoot.GetComponent<efect> ().efect_scal (0);
				yield return new WaitForSeconds (0.5f);
				txt_koshtan.text = pm.ToPersian (tedad_koshtan + fasle2 + name_2 + fasle2 + mosavi + fasele + shojaat_koshtan + fasle2 + sh + fasele + ghanimat_koshtan + fasle2 + gh);
				txt_koshtan.GetComponent<efect> ().efect_scal (0);
				yield return new WaitForSeconds (0.5f);
				txt_enfejar_tank.text = pm.ToPersian (tedad_tank_enfejar + fasle2 + name_3 + fasle2 + mosavi + fasele + shojaat_enfejar_tank + fasle2 + sh + fasele + ghanimat_enfejar_tank + fasle2 + gh);
				txt_enfejar_tank.GetComponent<efect> ().efect_scal (0);
				yield return new WaitForSeconds (0.5f);
				txt_tamam_kardan_moj.text = pm.ToPersian (fasle2 + name_4 + fasle2 + mosavi + fasele + shojaat_etmam_moj + fasle2 + sh + fasele + ghanimat_etmam_moj + fasle2 + gh);
				txt_tamam_kardan_moj.GetComponent<efect> ().efect_scal (0);
				yield return new WaitForSeconds (0.5f);
				txt_head_shoot_posht_sar_ham.text = pm.ToPersian (tedad_head_shoot_posht_sar_ham + fasle2 + name_6 + fasle2 + mosavi + fasele + shojaat_head_shoot_posht_sar_ham + fasle2 + sh + fasele + ghanimat_head_shoot_posh_sar_ham + fasle2 + gh);
				txt_head_shoot_posht_sar_ham.GetComponent<efect> ().efect_scal (0);
				// The panel stays for five seconds after the last line; kills are then added to
				// the all-time count before the per-wave counters are zeroed.
				yield return new WaitForSeconds (5);
				manager.counter_koshtan_all += manager.counter_koshtan;
				panel_emtiazat_kasb_shode.SetActive (false);
				show_text_next_moj.transform.parent.GetComponent<efect> ().efect_scal (0);
				manager.counter_enfejar_tank = 0;
				manager.counter_head_shoot = 0;
				manager.counter_head_shoot_posht_sar_ham = 0;
				manager.counter_koshtan = 0;
				// Saves the next wave number for this scene and reads it back, so shomare_moj
				// follows what __decode returns, which is 0 if the pair fails its check.
				if (Application.loadedLevelName == "Main_4") {
						__code ("moj4", shomare_moj + 1);
						shomare_moj = __decode ("moj4");
				} else {
						if (Application.loadedLevelName == "Main_3") {
								__code ("moj3", shomare_moj + 1);
								shomare_moj = __decode ("moj3");
						} else {
								if (Application.loadedLevelName == "Main_2") {
										__code ("moj2", shomare_moj + 1);
										shomare_moj = __decode ("moj2");
								} else {
										if (Application.loadedLevelName == "Main") {
												__code ("moj", shomare_moj + 1);
												shomare_moj = __decode ("moj");
										}
								}
						}
				}
				// The next-wave title, shown since the tally began, is hidden after two more
				// seconds, and then spawning restarts.
				yield return new WaitForSeconds (2);
				show_text_next_moj.transform.parent.gameObject.SetActive (false);
				_start ();
		}

		/// <summary>
		/// Spawns foot enemies until counter_doshman reaches a limit derived from the wave number.
		/// The first check uses a formula shifted by 20, which stops the spawner only if it comes
		/// out at or below 0. After every spawn, a second formula without the shift is used
		/// instead. Integer divisions such as x / 5 truncate, so those sine terms change in steps.
		/// </summary>
		IEnumerator delay_ijad_dooshman ()
		{
				int x = shomare_moj;
				float tedad_sanie_moj = 2 * Mathf.Sin ((x + 20) / 1.2f) + 3 * Mathf.Sin ((x + 20) / 5) + Mathf.Sin ((x + 20) / 100) + Mathf.Sin (((x + 20) / 50)) + Mathf.Sin ((x + 20) / 5) + ((x + 20) / 10) * 2 + 4;
				if (counter_doshman >= tedad_sanie_moj) {
						active_moj = false;
				}
				while (active_moj) {
						// Spawned minus killed is the number alive, and a new enemy is made only
						// if that count plus one stays under max__doshman; with a cap of 5, no
						// more than 4 are alive at once.
						if (counter_doshman + 1 - manager.counter_koshtan < max__doshman) {
								check_azad_boodan ();
								// Random.Range with int bounds excludes the upper one, so this
								// wait is 1 or 2 seconds, and the wait in the else branch below is
								// always 2.
								yield return new WaitForSeconds (Random.Range (1, 3));
								int rann = Random.Range (0, makan_ijad.Length);
								int rand_id = -1;
								// About 60% of the time (1.5 out of 2.5), and only if doshman_2 is
								// set, a slot enemy is tried. It tries a random slot, then a
								// second random slot, then the last free slot in index order. With
								// no free slot, a plain doshman appears at a random makan_ijad
								// point instead.
								if (Random.Range (1, 3.5f) > 2 && doshman_2) {
										int ran = Random.Range (0, azad_boodan_makan.Length);
										if (azad_boodan_makan [ran]) {
												rand_id = ran;
												GameObject obj = Instantiate (doshman_2, mabda [rand_id].position, Quaternion.identity) as GameObject;
												obj.transform.parent = temp.transform;
												obj.GetComponent<doshman_nev_2> ().shomare_makan = rand_id;
												obj.GetComponent<doshman_nev_2> ().target = maghsad [rand_id];
												open_dar (rand_id);
										} else {
												ran = Random.Range (0, azad_boodan_makan.Length);
												if (azad_boodan_makan [ran]) {
														rand_id = ran;
														GameObject obj = Instantiate (doshman_2, mabda [rand_id].position, Quaternion.identity) as GameObject;
														obj.transform.parent = temp.transform;
														obj.GetComponent<doshman_nev_2> ().shomare_makan = rand_id;
														obj.GetComponent<doshman_nev_2> ().target = maghsad [rand_id];
														open_dar (rand_id);
												} else {
														for (int i = 0; i < azad_boodan_makan.Length; i++) {
																if (azad_boodan_makan [i]) {
																		rand_id = i;
																}
														}
														if (rand_id != -1) {
																GameObject obj = Instantiate (doshman_2, mabda [rand_id].position, Quaternion.identity) as GameObject;
																obj.transform.parent = temp.transform;
																obj.GetComponent<doshman_nev_2> ().shomare_makan = rand_id;
																obj.GetComponent<doshman_nev_2> ().target = maghsad [rand_id];
																open_dar (rand_id);
														} else {
																GameObject obj = Instantiate (doshman, makan_ijad [rann].position, Quaternion.identity) as GameObject;
																obj.transform.parent = temp.transform;
														}
												}
										}
								} else {
										GameObject obj = Instantiate (doshman, makan_ijad [rann].position, Quaternion.identity) as GameObject;
										obj.transform.parent = temp.transform;
								}
								counter_doshman++;
								x = shomare_moj;
								// Worked at wave 1: 2*sin(0.833) is about 1.48, and x / 5, x /
								// 100, x / 50 and x * 2 / 10 are all 0, so the limit is about 3.48
								// and spawning stops after the fourth enemy.
								tedad_sanie_moj = 2 * Mathf.Sin (x / 1.2f) + 3 * Mathf.Sin (x / 5) + Mathf.Sin (x / 100) + Mathf.Sin ((x / 50)) + Mathf.Sin (x / 5) + x * 2 / 10 + 2;
								if (counter_doshman >= tedad_sanie_moj) {
										active_moj = false;
								}
						} else {
								yield return new WaitForSeconds (Random.Range (2, 3));
						}
				} 
		}
		/// <summary>
		/// Spawns tanks while active_moj_tank holds. The first limit is a random 5 to 15 percent of
		/// the shifted formula. Inside the loop, the limit uses x - 10 and is checked before and
		/// after each spawn. The flag only ends the loop at the next test, so a pass that finds the
		/// limit reached still spawns one tank if the cap allows.
		/// </summary>
		IEnumerator delay_ijad_tank ()
		{
				int x = shomare_moj;
				float tedad_sanie_moj = 2 * Mathf.Sin ((x + 20) / 1.2f) + 3 * Mathf.Sin ((x + 20) / 5) + Mathf.Sin ((x + 20) / 100) + Mathf.Sin (((x + 20) / 50)) + Mathf.Sin ((x + 20) / 5) + ((x + 20) / 10) * 2 + 4;
				float maglag = tedad_sanie_moj / 100 * 15;
				tedad_sanie_moj = Random.Range (tedad_sanie_moj / 100 * 5, maglag);
				if (counter_tank >= tedad_sanie_moj) {
						active_moj_tank = false;
				}
				while (active_moj_tank) {
						// Worked at wave 1: x - 10 is -9, and 2*sin(-7.5) is about -1.88. Since -9
						// / 5 truncates to -1, the two sin(-1) terms add about -3.37, and the rest
						// are 0, giving about -5.2. The flag therefore drops on the first pass,
						// and at most one tank is made.
						tedad_sanie_moj = 2 * Mathf.Sin ((x - 10) / 1.2f) + 3 * Mathf.Sin ((x - 10) / 5) + Mathf.Sin ((x - 10) / 100) + Mathf.Sin (((x - 10) / 50)) + Mathf.Sin ((x - 10) / 5) + ((x - 10) * 5) / 50;			
						if (counter_tank >= tedad_sanie_moj) {
								active_moj_tank = false;
						}
						// Same alive cap as the foot enemies, counting destroyed tanks as gone.
						if (counter_tank + 1 - manager.counter_enfejar_tank < max__tank) {
								check_azad_bodan_tank ();
								// Float bounds, so the wait can be any value from 3.01 to 5.01
								// seconds.
								yield return new WaitForSeconds (Random.Range (3.01f, 5.01f));
								// Each tank is cloned at the position of the tank object itself.
								GameObject obj = Instantiate (tank, tank.transform.position, Quaternion.identity) as GameObject;
								obj.GetComponent<tirzadan_tank> ().character_asli = mahal_character;
								// Later tanks get lower numbers, which NavMeshAgent treats as more
								// important for avoidance: the first tank gets 90, the second 89.
								obj.GetComponent<NavMeshAgent> ().avoidancePriority = 90 - counter_tank;
								obj.transform.parent = temp.transform;
								if (obj.transform.GetComponent<tank_nev2> ()) {
										// Prefers slot 0 a little over half the time (1.1 out of
										// 2.1) and slot 1 otherwise, switching to the other slot
										// when the preferred one is taken, even if that one is
										// taken too.
										if (Random.Range (0, 2.1f) > 1) {
												if (azad_boodan_makan_tank [0]) {
														obj.transform.GetComponent<tank_nev2> ().makan_tank = 0;
												} else {
														obj.transform.GetComponent<tank_nev2> ().makan_tank = 1;
												}
										} else {
												if (azad_boodan_makan_tank [1]) {
														obj.transform.GetComponent<tank_nev2> ().makan_tank = 1;
												} else {
														obj.transform.GetComponent<tank_nev2> ().makan_tank = 0;
												}
										}
								}
								counter_tank++;
								x = shomare_moj;
								tedad_sanie_moj = 2 * Mathf.Sin ((x - 10) / 1.2f) + 3 * Mathf.Sin ((x - 10) / 5) + Mathf.Sin ((x - 10) / 100) + Mathf.Sin (((x - 10) / 50)) + Mathf.Sin ((x - 10) / 5) + ((x - 10) * 5) / 50;			
								if (counter_tank >= tedad_sanie_moj) {
										active_moj_tank = false;
								}
						} else {
								yield return new WaitForSeconds (Random.Range (1, 3));
						}
				}
		}

		/// <summary>
		/// Calls open_and_close on lola3 to lola6 for slot numbers 3 to 6 when that field is
		/// assigned; other slot numbers do nothing.
		/// </summary>
		void open_dar (int number)
		{
				if (number == 3) {
						if (lola3) {
								lola3.open_and_close ();
						}
				} else {
						if (number == 4) {
								if (lola4) {
										lola4.open_and_close ();
								}
						} else {
								if (number == 5) {
										if (lola5) {
												lola5.open_and_close ();
										}
								} else {
										if (number == 6) {
												if (lola6) {
														lola6.open_and_close ();
												}
										}
								}
						}
				}
		}
}
