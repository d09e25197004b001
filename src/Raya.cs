/*
 * On start, stores the integer 1 under the saved key "raya".
 */
using UnityEngine;
using UnityEngine.UI;

public class Raya : MonoBehaviour
{

    void Start()
    {
        PlayerPrefs.SetInt("raya", 1);

    }
}
