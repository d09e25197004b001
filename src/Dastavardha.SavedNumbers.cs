/*
 * Saves integers to PlayerPrefs as two differently encoded copies; reading returns the value only
 * when both copies decode to the id from get_id_sys, otherwise 0.
 */
using UnityEngine;

public partial class Dastavardha : MonoBehaviour {

	private int __decode(string name) {

		string name2 = name + "__2";

		// Missing or one-character entries return 0.
		if (PlayerPrefs.GetString(name).Length > 1) {

			// __code encodes the copies with different flags, so identical strings are rejected.
			if (PlayerPrefs.GetString(name) == PlayerPrefs.GetString(name2)) {
				print("ban");
				return 0;
			} else {
				string vr0 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), true);
				string vr1 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name2), true);
				string vr2 = code_decode.GetComponent<get_id_sys>().get();

				if (vr0 == vr1 && vr0 == vr2) {
					// int.Parse throws if this decode is not numeric.
					return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), false));
				} else {
					print("ban");
					return 0;
				}
			}
		}
		return 0;
	}

	/// <summary>
	/// Overwrites both keys that __decode checks as a pair.
	/// </summary>
	private void __code(string name, int value) {
		string name2 = name + "__2";
		string p1 = code_decode.GetComponent<code_16>().code(value.ToString(), true);
		string p2 = code_decode.GetComponent<code_16>().code(value.ToString(), false);
		PlayerPrefs.SetString(name, p1);
		PlayerPrefs.SetString(name2, p2);
	}
}
