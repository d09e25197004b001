/*
 * Works out a ghanimat total from the stored moj count and only prints it. Start reads moj through
 * __decode, then adds a score for each wave from 1 to moj using two sine-based formulas, then adds
 * moj squared. Start must set code_decode before __decode runs, because __decode reads components
 * from it.
 */
using UnityEngine;
using PersianSupportForSilverlight;
using UnityEngine.UI;


using System.Text;

public class Calculator_Ghanimat : MonoBehaviour
{
    private GameObject code_decode;
    /// <summary>
    /// Returns 0 when the key holds one character or fewer, or when both copies are equal. It also
    /// returns 0 when the two decoded copies and the get_id_sys value do not all match. Otherwise
    /// it parses the value decoded with the false flag, and int.Parse throws if that text is not a
    /// whole number.
    /// </summary>
    private int __decode(string name)
    {
        string name_2 = name + "__2";
        if (PlayerPrefs.GetString(name).Length > 1)
        {
            if (PlayerPrefs.GetString(name) == PlayerPrefs.GetString(name_2))
            {
                print("ban");
                return 0;
            }
            else
            {
                string s_1 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), true);
                string s_2 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name_2), true);
                string s_3 = code_decode.GetComponent<get_id_sys>().get ();
                if (s_1 == s_2 && s_1 == s_3)
                {
                    return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name),false));
                }
                else
                {
                    print("ban");
                    return 0;
                }
            }
        }
        else {
            return 0;
        }
    }
    //*******************************************
    void Start()
    {
        code_decode = GameObject.FindWithTag("gamescripts");
        int ghanimat = 0;
        int moj = __decode("moj");
        for (int i = 1; i <= moj; i++)
        {
            // The divisions by 5, 100 and 50 are integer divisions, so the result truncates toward
            // zero. For i=1 they give 4, 0 and 0, and 2*(21/10) is 4, so the sum is about
            // 2·sin(17.5)+4·sin(4)+8 ≈ 3.02.
            float tedad_doshman = 2f * Mathf.Sin((i + 20) / 1.2f) + 3 * Mathf.Sin((i + 20) / 5) + Mathf.Sin((i + 20) / 100) + Mathf.Sin((i + 20) / 50) + Mathf.Sin((i + 20) / 5) + 2 * ((i + 20) / 10) + 4;
            float tedad_tank = 2f * Mathf.Sin((i - 10) / 1.2f) + 3 * Mathf.Sin((i - 10) / 5) + Mathf.Sin((i - 10) / 100) + Mathf.Sin((i - 10) / 50) + Mathf.Sin((i - 10) / 5) + 5 * (i - 10) / 50;
            ghanimat = ghanimat + 15 * Mathf.FloorToInt(tedad_doshman);
            ghanimat = ghanimat + 10 * Mathf.FloorToInt(tedad_doshman);
            ghanimat = ghanimat + 20 * Mathf.FloorToInt(tedad_tank);
            // This uses the total moj, not i, so each wave adds the same amount.
            ghanimat = ghanimat + 5 * moj + 10;
            ghanimat = ghanimat + 5 * Mathf.FloorToInt(tedad_doshman);
        }

        // When moj is 0, including every case where __decode returns 0, the loop is skipped and
        // the total is 0.
        ghanimat = ghanimat + moj * moj;
        print(ghanimat);
    }
}
