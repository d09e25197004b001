/*
 * Drives two ten-slot meters of UI images from the static counters joon and joon_jelighe,
 * redrawing both every LateUpdate so the first N slots show the filled sprite and the rest the
 * empty one. When joon reaches 0, a one-time sequence disables the player camera, slows time,
 * mutes audio, sets one of two animator parameters at random, counts the event in PlayerPrefs and
 * opens panel_mordan a second later. __reload lets the player pay 1000 from an encoded PlayerPrefs
 * value to restore joon to 10 and re-arm that sequence; if the balance is short, the panel passed
 * in is shown instead. __code and __decode store and read that value as a pair of encoded strings
 * checked against an id from get_id_sys, so Start must have run and found the tagged helper object
 * before either is used.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Expects TPSA_PlayerController and Animator on the same GameObject; GetComponent is called each
/// time they are used, so a missing one throws at that call rather than at Start.
/// </summary>
public class joon_bazikon : MonoBehaviour {
	/// <summary>
	/// Hidden in Start and by delay_reload, shown one scaled second after joon reaches 0.
	/// </summary>
	public GameObject panel_mordan;
	/// <summary>
	/// ghermez fills the first joon slots of image_1 to image_10 and sefid fills the rest; if sefid
	/// is unassigned those slots get a null sprite instead.
	/// </summary>
	public Sprite ghermez;
	public Sprite sefid;
	/// <summary>
	/// Same pairing for the image_jelighe_ slots, counted by joon_jelighe.
	/// </summary>
	public Sprite ghermez_jelighe;
	public Sprite sefid_jelighe;
	/// <summary>
	/// Slot order matters: image_1 is filled first and image_10 last, so image_10 is the first to
	/// switch to sefid when joon drops from 10 to 9.
	/// </summary>
	public Image image_1;
	public Image image_2;
	public Image image_3;
	public Image image_4;
	public Image image_5;
	public Image image_6;
	public Image image_7;
	public Image image_8;
	public Image image_9;
	public Image image_10;
	public Image image_jelighe_1;
	public Image image_jelighe_2;
	public Image image_jelighe_3;
	public Image image_jelighe_4;
	public Image image_jelighe_5;
	public Image image_jelighe_6;
	public Image image_jelighe_7;
	public Image image_jelighe_8;
	public Image image_jelighe_9;
	public Image image_jelighe_10;
	/// <summary>
	/// Guard that lets the joon == 0 block in LateUpdate run once; Start sets it true, LateUpdate
	/// clears it, and delay_reload sets it again.
	/// </summary>
	bool active_yekbar;
	/// <summary>
	/// Static, so it is shared by every instance and can be set from any class without a reference;
	/// Start resets it to 0. Only values 0 to 10 match a branch, and any other value leaves the
	/// images as they were last drawn.
	/// </summary>
	public static int joon_jelighe;
	/// <summary>
	/// Static like joon_jelighe; Start sets it to 10 and delay_reload restores 10. At 0 it triggers
	/// the one-time sequence in LateUpdate, while values above 10 or below 0 match no branch and
	/// leave both the images and that sequence untouched.
	/// </summary>
	public static int joon;
	/// <summary>
	/// Found in Start by the "gamescripts" tag; __decode and __code get decode_16, code_16 and
	/// get_id_sys from it, so calling them before Start would dereference null.
	/// </summary>
	GameObject code_decode;

	/// <summary>
	/// Returns the stored integer for key name, or 0 when the key is absent or at most one
	/// character long, when both stored strings are identical, or when their decoded forms disagree
	/// with each other or with get_id_sys().get(). A 0 result therefore cannot be told apart from a
	/// rejected pair. Only after all three strings match is the key decoded again with false and
	/// parsed; int.Parse throws if that text is not an integer.
	/// </summary>
	int __decode(string name){
		string n = name + "__2";
		// PlayerPrefs.GetString returns an empty string for a missing key, so a value that was
		// never written falls to the final else and reads as 0.
		if (PlayerPrefs.GetString (name).Length > 1) {
			// The companion key must differ from the main one; identical strings are rejected
			// before any decoding is attempted.
			if (PlayerPrefs.GetString (name) == PlayerPrefs.GetString (n)) {
				print ("ban");
				return 0;
			}
			// Both keys are decoded with the true flag and must give the same text as the id from
			// get_id_sys, which ties the stored pair to that id.
			string com = code_decode.GetComponent<decode_16> ().decode(PlayerPrefs.GetString (name), true);
			string raqam_2 = code_decode.GetComponent<decode_16> ().decode(PlayerPrefs.GetString (n), true);
			string id_mishe = code_decode.GetComponent<get_id_sys> ().get();
			if (com == raqam_2 && com == id_mishe) {
				// The numeric value comes from decoding the main key a second time, with false.
				return int.Parse(code_decode.GetComponent<decode_16> ().decode(PlayerPrefs.GetString (name), false));
			}else{
				print ("ban");
				return 0;
			}
		} else {
			return 0;
		}
	}
	/// <summary>
	/// Writes value as two strings from code_16, the true form under name and the false form under
	/// name + "__2", the same two keys __decode reads. Both keys are overwritten on every call.
	/// </summary>
	void __code(string name,int value){
		string n = name + "__2";
		string raqam = code_decode.GetComponent<code_16> ().code(value.ToString(),true);
		string raqam_2 = code_decode.GetComponent<code_16> ().code(value.ToString(),false);
		PlayerPrefs.SetString (name, raqam);
		PlayerPrefs.SetString (n, raqam_2);
	}
	/// <summary>
	/// Sets the starting state: meter counts, full volume, hidden panel_mordan and an enabled
	/// player camera. Start runs before this component's first LateUpdate, so the meters first draw
	/// with joon at 10 and joon_jelighe at 0.
	/// </summary>
	void Start () {
		// FindWithTag returns null when no active object has the tag, which only surfaces later
		// when __decode or __code run.
		code_decode = GameObject.FindWithTag ("gamescripts");
		AudioListener.volume = 1;
		joon_jelighe = 0;
		joon = 10;
		active_yekbar = true;
		panel_mordan.SetActive (false);
		GetComponent<TPSA_PlayerController> ().PCamera.enabled = true;
	}

	/// <summary>
	/// Runs after every Update, so counter changes made during the frame are drawn in that same
	/// frame. Each chain picks one branch by exact value; for example joon_jelighe = 3 sets
	/// image_jelighe_1 to 3 to ghermez_jelighe and image_jelighe_4 to 10 to sefid_jelighe. All ten
	/// sprites of each meter are reassigned every frame even when nothing changed.
	/// </summary>
	void LateUpdate () {
		if (joon_jelighe == 10) {
			image_jelighe_1.sprite = ghermez_jelighe;
			image_jelighe_2.sprite = ghermez_jelighe;
			image_jelighe_3.sprite = ghermez_jelighe;
			image_jelighe_4.sprite = ghermez_jelighe;
			image_jelighe_5.sprite = ghermez_jelighe;
			image_jelighe_6.sprite = ghermez_jelighe;
			image_jelighe_7.sprite = ghermez_jelighe;
			image_jelighe_8.sprite = ghermez_jelighe;
			image_jelighe_9.sprite = ghermez_jelighe;
			image_jelighe_10.sprite = ghermez_jelighe;
		} else if (joon_jelighe == 9) {
			image_jelighe_1.sprite = ghermez_jelighe;
			image_jelighe_2.sprite = ghermez_jelighe;
			image_jelighe_3.sprite = ghermez_jelighe;
			image_jelighe_4.sprite = ghermez_jelighe;
			image_jelighe_5.sprite = ghermez_jelighe;
			image_jelighe_6.sprite = ghermez_jelighe;
			image_jelighe_7.sprite = ghermez_jelighe;
			image_jelighe_8.sprite = ghermez_jelighe;
			image_jelighe_9.sprite = ghermez_jelighe;
			// Unity's implicit bool on an Object is false for an unassigned or destroyed sprite,
			// in which case the slot is cleared to null.
			if (sefid_jelighe) {
				image_jelighe_10.sprite = sefid_jelighe;
			} else {
				image_jelighe_10.sprite = null;
			}
		} else if (joon_jelighe == 8) {
			image_jelighe_1.sprite = ghermez_jelighe;
			image_jelighe_2.sprite = ghermez_jelighe;
			image_jelighe_3.sprite = ghermez_jelighe;
			image_jelighe_4.sprite = ghermez_jelighe;
			image_jelighe_5.sprite = ghermez_jelighe;
			image_jelighe_6.sprite = ghermez_jelighe;
			image_jelighe_7.sprite = ghermez_jelighe;
			image_jelighe_8.sprite = ghermez_jelighe;
			if (sefid_jelighe) {
				image_jelighe_9.sprite = sefid_jelighe;
			} else {
				image_jelighe_9.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_10.sprite = sefid_jelighe;
			} else {
				image_jelighe_10.sprite = null;
			}
		} else if (joon_jelighe == 7) {
			image_jelighe_1.sprite = ghermez_jelighe;
			image_jelighe_2.sprite = ghermez_jelighe;
			image_jelighe_3.sprite = ghermez_jelighe;
			image_jelighe_4.sprite = ghermez_jelighe;
			image_jelighe_5.sprite = ghermez_jelighe;
			image_jelighe_6.sprite = ghermez_jelighe;
			image_jelighe_7.sprite = ghermez_jelighe;
			if (sefid_jelighe) {
				image_jelighe_8.sprite = sefid_jelighe;
			} else {
				image_jelighe_8.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_9.sprite = sefid_jelighe;
			} else {
				image_jelighe_9.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_10.sprite = sefid_jelighe;
			} else {
				image_jelighe_10.sprite = null;
			}
		} else if (joon_jelighe == 6) {
			image_jelighe_1.sprite = ghermez_jelighe;
			image_jelighe_2.sprite = ghermez_jelighe;
			image_jelighe_3.sprite = ghermez_jelighe;
			image_jelighe_4.sprite = ghermez_jelighe;
			image_jelighe_5.sprite = ghermez_jelighe;
			image_jelighe_6.sprite = ghermez_jelighe;
			if (sefid_jelighe) {
				image_jelighe_7.sprite = sefid_jelighe;
			} else {
				image_jelighe_7.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_8.sprite = sefid_jelighe;
			} else {
				image_jelighe_8.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_9.sprite = sefid_jelighe;
			} else {
				image_jelighe_9.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_10.sprite = sefid_jelighe;
			} else {
				image_jelighe_10.sprite = null;
			}
		} else if (joon_jelighe == 5) {
			image_jelighe_1.sprite = ghermez_jelighe;
			image_jelighe_2.sprite = ghermez_jelighe;
			image_jelighe_3.sprite = ghermez_jelighe;
			image_jelighe_4.sprite = ghermez_jelighe;
			image_jelighe_5.sprite = ghermez_jelighe;
			if (sefid_jelighe) {
				image_jelighe_6.sprite = sefid_jelighe;
			} else {
				image_jelighe_6.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_7.sprite = sefid_jelighe;
			} else {
				image_jelighe_7.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_8.sprite = sefid_jelighe;
			} else {
				image_jelighe_8.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_9.sprite = sefid_jelighe;
			} else {
				image_jelighe_9.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_10.sprite = sefid_jelighe;
			} else {
				image_jelighe_10.sprite = null;
			}
		} else if (joon_jelighe == 4) {
			image_jelighe_1.sprite = ghermez_jelighe;
			image_jelighe_2.sprite = ghermez_jelighe;
			image_jelighe_3.sprite = ghermez_jelighe;
			image_jelighe_4.sprite = ghermez_jelighe;
			if (sefid_jelighe) {
				image_jelighe_5.sprite = sefid_jelighe;
			} else {
				image_jelighe_5.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_6.sprite = sefid_jelighe;
			} else {
				image_jelighe_6.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_7.sprite = sefid_jelighe;
			} else {
				image_jelighe_7.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_8.sprite = sefid_jelighe;
			} else {
				image_jelighe_8.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_9.sprite = sefid_jelighe;
			} else {
				image_jelighe_9.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_10.sprite = sefid_jelighe;
			} else {
				image_jelighe_10.sprite = null;
			}
		} else if (joon_jelighe == 3) {
			image_jelighe_1.sprite = ghermez_jelighe;
			image_jelighe_2.sprite = ghermez_jelighe;
			image_jelighe_3.sprite = ghermez_jelighe;
			if (sefid_jelighe) {
				image_jelighe_4.sprite = sefid_jelighe;
			} else {
				image_jelighe_4.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_5.sprite = sefid_jelighe;
			} else {
				image_jelighe_5.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_6.sprite = sefid_jelighe;
			} else {
				image_jelighe_6.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_7.sprite = sefid_jelighe;
			} else {
				image_jelighe_7.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_8.sprite = sefid_jelighe;
			} else {
				image_jelighe_8.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_9.sprite = sefid_jelighe;
			} else {
				image_jelighe_9.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_10.sprite = sefid_jelighe;
			} else {
				image_jelighe_10.sprite = null;
			}
		} else if (joon_jelighe == 2) {
			image_jelighe_1.sprite = ghermez_jelighe;
			image_jelighe_2.sprite = ghermez_jelighe;
			if (sefid_jelighe) {
				image_jelighe_3.sprite = sefid_jelighe;
			} else {
				image_jelighe_3.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_4.sprite = sefid_jelighe;
			} else {
				image_jelighe_4.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_5.sprite = sefid_jelighe;
			} else {
				image_jelighe_5.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_6.sprite = sefid_jelighe;
			} else {
				image_jelighe_6.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_7.sprite = sefid_jelighe;
			} else {
				image_jelighe_7.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_8.sprite = sefid_jelighe;
			} else {
				image_jelighe_8.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_9.sprite = sefid_jelighe;
			} else {
				image_jelighe_9.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_10.sprite = sefid_jelighe;
			} else {
				image_jelighe_10.sprite = null;
			}
		} else if (joon_jelighe == 1) {
			image_jelighe_1.sprite = ghermez_jelighe;
			if (sefid_jelighe) {
				image_jelighe_2.sprite = sefid_jelighe;
			} else {
				image_jelighe_2.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_3.sprite = sefid_jelighe;
			} else {
				image_jelighe_3.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_4.sprite = sefid_jelighe;
			} else {
				image_jelighe_4.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_5.sprite = sefid_jelighe;
			} else {
				image_jelighe_5.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_6.sprite = sefid_jelighe;
			} else {
				image_jelighe_6.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_7.sprite = sefid_jelighe;
			} else {
				image_jelighe_7.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_8.sprite = sefid_jelighe;
			} else {
				image_jelighe_8.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_9.sprite = sefid_jelighe;
			} else {
				image_jelighe_9.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_10.sprite = sefid_jelighe;
			} else {
				image_jelighe_10.sprite = null;
			}
		} else if (joon_jelighe == 0) {
			if (sefid_jelighe) {
				image_jelighe_1.sprite = sefid_jelighe;
			} else {
				image_jelighe_1.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_2.sprite = sefid_jelighe;
			} else {
				image_jelighe_2.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_3.sprite = sefid_jelighe;
			} else {
				image_jelighe_3.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_4.sprite = sefid_jelighe;
			} else {
				image_jelighe_4.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_5.sprite = sefid_jelighe;
			} else {
				image_jelighe_5.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_6.sprite = sefid_jelighe;
			} else {
				image_jelighe_6.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_7.sprite = sefid_jelighe;
			} else {
				image_jelighe_7.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_8.sprite = sefid_jelighe;
			} else {
				image_jelighe_8.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_9.sprite = sefid_jelighe;
			} else {
				image_jelighe_9.sprite = null;
			}
			if (sefid_jelighe) {
				image_jelighe_10.sprite = sefid_jelighe;
			} else {
				image_jelighe_10.sprite = null;
			}
		}
		// Same pattern for joon with ghermez and sefid: joon = 7 fills image_1 to image_7 and
		// empties image_8 to image_10.
		if (joon == 10) {
			image_1.sprite = ghermez;
			image_2.sprite = ghermez;
			image_3.sprite = ghermez;
			image_4.sprite = ghermez;
			image_5.sprite = ghermez;
			image_6.sprite = ghermez;
			image_7.sprite = ghermez;
			image_8.sprite = ghermez;
			image_9.sprite = ghermez;
			image_10.sprite = ghermez;
		} else if (joon == 9) {
			image_1.sprite = ghermez;
			image_2.sprite = ghermez;
			image_3.sprite = ghermez;
			image_4.sprite = ghermez;
			image_5.sprite = ghermez;
			image_6.sprite = ghermez;
			image_7.sprite = ghermez;
			image_8.sprite = ghermez;
			image_9.sprite = ghermez;
			if (sefid) {
				image_10.sprite = sefid;
			} else {
				image_10.sprite = null;
			}
		} else if (joon == 8) {
			image_1.sprite = ghermez;
			image_2.sprite = ghermez;
			image_3.sprite = ghermez;
			image_4.sprite = ghermez;
			image_5.sprite = ghermez;
			image_6.sprite = ghermez;
			image_7.sprite = ghermez;
			image_8.sprite = ghermez;
			if (sefid) {
				image_9.sprite = sefid;
			} else {
				image_9.sprite = null;
			}
			if (sefid) {
				image_10.sprite = sefid;
			} else {
				image_10.sprite = null;
			}
		} else if (joon == 7) {
			image_1.sprite = ghermez;
			image_2.sprite = ghermez;
			image_3.sprite = ghermez;
			image_4.sprite = ghermez;
			image_5.sprite = ghermez;
			image_6.sprite = ghermez;
			image_7.sprite = ghermez;
			if (sefid) {
				image_8.sprite = sefid;
			} else {
				image_8.sprite = null;
			}
			if (sefid) {
				image_9.sprite = sefid;
			} else {
				image_9.sprite = null;
			}
			if (sefid) {
				image_10.sprite = sefid;
			} else {
				image_10.sprite = null;
			}
		} else if (joon == 6) {
			image_1.sprite = ghermez;
			image_2.sprite = ghermez;
			image_3.sprite = ghermez;
			image_4.sprite = ghermez;
			image_5.sprite = ghermez;
			image_6.sprite = ghermez;
			if (sefid) {
				image_7.sprite = sefid;
			} else {
				image_7.sprite = null;
			}
			if (sefid) {
				image_8.sprite = sefid;
			} else {
				image_8.sprite = null;
			}
			if (sefid) {
				image_9.sprite = sefid;
			} else {
				image_9.sprite = null;
			}
			if (sefid) {
				image_10.sprite = sefid;
			} else {
				image_10.sprite = null;
			}
		} else if (joon == 5) {
			image_1.sprite = ghermez;
			image_2.sprite = ghermez;
			image_3.sprite = ghermez;
			image_4.sprite = ghermez;
			image_5.sprite = ghermez;
			if (sefid) {
				image_6.sprite = sefid;
			} else {
				image_6.sprite = null;
			}
			if (sefid) {
				image_7.sprite = sefid;
			} else {
				image_7.sprite = null;
			}
			if (sefid) {
				image_8.sprite = sefid;
			} else {
				image_8.sprite = null;
			}
			if (sefid) {
				image_9.sprite = sefid;
			} else {
				image_9.sprite = null;
			}
			if (sefid) {
				image_10.sprite = sefid;
			} else {
				image_10.sprite = null;
			}
		} else if (joon == 4) {
			image_1.sprite = ghermez;
			image_2.sprite = ghermez;
			image_3.sprite = ghermez;
			image_4.sprite = ghermez;
			if (sefid) {
				image_5.sprite = sefid;
			} else {
				image_5.sprite = null;
			}
			if (sefid) {
				image_6.sprite = sefid;
			} else {
				image_6.sprite = null;
			}
			if (sefid) {
				image_7.sprite = sefid;
			} else {
				image_7.sprite = null;
			}
			if (sefid) {
				image_8.sprite = sefid;
			} else {
				image_8.sprite = null;
			}
			if (sefid) {
				image_9.sprite = sefid;
			} else {
				image_9.sprite = null;
			}
			if (sefid) {
				image_10.sprite = sefid;
			} else {
				image_10.sprite = null;
			}
		} else if (joon == 3) {
			image_1.sprite = ghermez;
			image_2.sprite = ghermez;
			image_3.sprite = ghermez;
			if (sefid) {
				image_4.sprite = sefid;
			} else {
				image_4.sprite = null;
			}
			if (sefid) {
				image_5.sprite = sefid;
			} else {
				image_5.sprite = null;
			}
			if (sefid) {
				image_6.sprite = sefid;
			} else {
				image_6.sprite = null;
			}
			if (sefid) {
				image_7.sprite = sefid;
			} else {
				image_7.sprite = null;
			}
			if (sefid) {
				image_8.sprite = sefid;
			} else {
				image_8.sprite = null;
			}
			if (sefid) {
				image_9.sprite = sefid;
			} else {
				image_9.sprite = null;
			}
			if (sefid) {
				image_10.sprite = sefid;
			} else {
				image_10.sprite = null;
			}
		} else if (joon == 2) {
			image_1.sprite = ghermez;
			image_2.sprite = ghermez;
			if (sefid) {
				image_3.sprite = sefid;
			} else {
				image_3.sprite = null;
			}
			if (sefid) {
				image_4.sprite = sefid;
			} else {
				image_4.sprite = null;
			}
			if (sefid) {
				image_5.sprite = sefid;
			} else {
				image_5.sprite = null;
			}
			if (sefid) {
				image_6.sprite = sefid;
			} else {
				image_6.sprite = null;
			}
			if (sefid) {
				image_7.sprite = sefid;
			} else {
				image_7.sprite = null;
			}
			if (sefid) {
				image_8.sprite = sefid;
			} else {
				image_8.sprite = null;
			}
			if (sefid) {
				image_9.sprite = sefid;
			} else {
				image_9.sprite = null;
			}
			if (sefid) {
				image_10.sprite = sefid;
			} else {
				image_10.sprite = null;
			}
		} else if (joon == 1) {
			image_1.sprite = ghermez;
			if (sefid) {
				image_2.sprite = sefid;
			} else {
				image_2.sprite = null;
			}
			if (sefid) {
				image_3.sprite = sefid;
			} else {
				image_3.sprite = null;
			}
			if (sefid) {
				image_4.sprite = sefid;
			} else {
				image_4.sprite = null;
			}
			if (sefid) {
				image_5.sprite = sefid;
			} else {
				image_5.sprite = null;
			}
			if (sefid) {
				image_6.sprite = sefid;
			} else {
				image_6.sprite = null;
			}
			if (sefid) {
				image_7.sprite = sefid;
			} else {
				image_7.sprite = null;
			}
			if (sefid) {
				image_8.sprite = sefid;
			} else {
				image_8.sprite = null;
			}
			if (sefid) {
				image_9.sprite = sefid;
			} else {
				image_9.sprite = null;
			}
			if (sefid) {
				image_10.sprite = sefid;
			} else {
				image_10.sprite = null;
			}
		} else if (joon == 0) {
			if (sefid) {
				image_1.sprite = sefid;
			} else {
				image_1.sprite = null;
			}
			if (sefid) {
				image_2.sprite = sefid;
			} else {
				image_2.sprite = null;
			}
			if (sefid) {
				image_3.sprite = sefid;
			} else {
				image_3.sprite = null;
			}
			if (sefid) {
				image_4.sprite = sefid;
			} else {
				image_4.sprite = null;
			}
			if (sefid) {
				image_5.sprite = sefid;
			} else {
				image_5.sprite = null;
			}
			if (sefid) {
				image_6.sprite = sefid;
			} else {
				image_6.sprite = null;
			}
			if (sefid) {
				image_7.sprite = sefid;
			} else {
				image_7.sprite = null;
			}
			if (sefid) {
				image_8.sprite = sefid;
			} else {
				image_8.sprite = null;
			}
			if (sefid) {
				image_9.sprite = sefid;
			} else {
				image_9.sprite = null;
			}
			if (sefid) {
				image_10.sprite = sefid;
			} else {
				image_10.sprite = null;
			}
			// LateUpdate reaches this point on every frame while joon stays 0, so active_yekbar is
			// cleared inside to run the block only once until delay_reload re-arms it.
			if (active_yekbar) {
				GetComponent<TPSA_PlayerController> ().PCamera.enabled = false;
				// Scaled time drops to 0.4, so every WaitForSeconds started from now on, including
				// the one-second wait in delay_show_panel, lasts about 2.5 real seconds.
				Time.timeScale = 0.4f;
				AudioListener.volume = 0;
				active_yekbar = false;
				// click_neshastan is called on the player controller here and again by
				// delay_reload after a successful payment.
				GetComponent<TPSA_PlayerController> ().click_neshastan ();
				StartCoroutine (delay_show_panel());
				// Random.Range with int bounds excludes the upper bound, so it returns 1 or 2 and
				// each animator parameter is chosen about half the time.
				if (UnityEngine.Random.Range (1, 3) == 2) {
					GetComponent<Animator> ().SetInteger ("_i_dead", 1);
				} else {
					GetComponent<Animator> ().SetInteger ("i_dead", 1);
				}
				// GetInt returns 0 for a missing key, so the first occurrence stores 1; the count
				// grows by one per trigger and is never reset in this class.
				PlayerPrefs.SetInt ("mordan_c", PlayerPrefs.GetInt ("mordan_c") + 1);
			}
		}
	}
	/// <summary>
	/// Waits one second of scaled time, about 2.5 real seconds at the 0.4 time scale set just
	/// before, then shows panel_mordan and disables the player camera again.
	/// </summary>
	IEnumerator delay_show_panel(){
		yield return new WaitForSeconds (1f);
		panel_mordan.gameObject.SetActive (true);
		GetComponent<TPSA_PlayerController> ().PCamera.enabled = false;
	}
	/// <summary>
	/// Public entry that returns at once; the work runs as a coroutine on this MonoBehaviour, so it
	/// stops if this component's GameObject is deactivated. panel_nabood is only shown when the
	/// stored balance is short.
	/// </summary>
	public void __reload(GameObject panel_nabood){
		StartCoroutine (delay_reload(panel_nabood));
	}
	IEnumerator delay_reload(GameObject panel_nabood){
		// Reads "__GH" through __decode and pays 1000 from it: 2500 becomes 1500, while 800, or a
		// missing or rejected key that reads as 0, leaves the value alone and only shows
		// panel_nabood. __decode runs again on the next line, so the value is read twice.
		if (__decode ("__GH") - 1000 >= 0) {
			__code ("__GH",__decode ("__GH") - 1000);
			GetComponent<TPSA_PlayerController> ().PCamera.enabled = true;
			// Time scale returns to 1 before the waits below, so they last real seconds rather
			// than the stretched 0.4-scale time.
			Time.timeScale = 1;
			AudioListener.volume = 1;
			GetComponent<TPSA_PlayerController> ().click_neshastan ();
			yield return  new WaitForSeconds (1f);
			// Both animator parameters that LateUpdate may have set are cleared before reload is
			// raised, whichever one was chosen.
			GetComponent<Animator> ().SetInteger ("i_dead", 0);
			GetComponent<Animator> ().SetInteger ("_i_dead", 0);
			GetComponent<Animator> ().SetInteger ("reload", 1);
			yield return new WaitForSeconds (0.1f);
			panel_mordan.gameObject.SetActive (false);
			// joon and active_yekbar change in the same frame with no yield between them, so
			// LateUpdate never sees the guard re-armed while joon is still 0; until this point the
			// meter stays empty and the one-time block is skipped.
			joon = 10;
			active_yekbar = true;
			yield return new WaitForSeconds (1f);
			// After another second all three animator integers go back to 0, ending the reload
			// transition.
			GetComponent<Animator> ().SetInteger ("i_dead", 0);
			GetComponent<Animator> ().SetInteger ("_i_dead", 0);
			GetComponent<Animator> ().SetInteger ("reload", 0);
		} else {
			panel_nabood.gameObject.SetActive (true);
		}
	}
}
