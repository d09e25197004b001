/*
 * Copies the inspector flag into the static active and clears all PlayerPrefs whenever a stored
 * "raya" of 1 disagrees with that flag.
 */
using UnityEngine;
using System.Security.Cryptography;
using UnityEngine.UI;

public class Mosabeghe : MonoBehaviour
{
    public bool _active;
    public static bool active;
    void Awake() {
        active = _active;

        if (PlayerPrefs.GetInt ("raya") == 1 && !active) {
            PlayerPrefs.DeleteAll ();
        }
        if (PlayerPrefs.GetInt ("raya") != 1 && active) {
            PlayerPrefs.DeleteAll ();
        }
    

    }

}
