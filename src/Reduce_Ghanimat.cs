/*
 * Lowers an integer amount kept in saved preferences as two encoded strings, one under the key and
 * one under the key plus "__2". Reading checks both strings against each other and against the
 * get_id_sys value, and writing re-encodes both copies. Start must find the "gamescripts" object
 * before reduce runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Reduce_Ghanimat : MonoBehaviour
{

    GameObject code_decode;

    int __decode(string name)
    {
        string name2 = name + "__2";
        // Saved strings of zero or one character count as no value and read as 0.
        if (PlayerPrefs.GetString(name).Length > 1)
        {
            if (PlayerPrefs.GetString(name) == PlayerPrefs.GetString(name2))
            {
                print("ban");
                return 0;
            }
            else
            {
                string id_system2, id_ever2, id_system1;
                id_system2 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), true);
                id_ever2 = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name2), true);

                id_system1 = code_decode.GetComponent<get_id_sys>().get();

                // Both copies must decode to the same string as get_id_sys; otherwise the amount
                // reads as 0.
                if ((id_system2 == id_ever2) && (id_system2 == id_system1))
                {

                    return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), false));
                }
                else
                {
                    print("ban");

                    return 0;

                }
            }
        }
        else
        {
            return 0;
        }
    }

    void __code(string name, int value)
    {
        string pv_name = name + "__2";

        string _piad = code_decode.GetComponent<code_16>().code(value.ToString(), true);

        string _pjad = code_decode.GetComponent<code_16>().code(value.ToString(), false);

        PlayerPrefs.SetString(name, _piad);
        PlayerPrefs.SetString(pv_name, _pjad);
    }

    // Start is called before the first frame update
    void Start()
    {
        code_decode = GameObject.FindWithTag("gamescripts");

    }

    public void reduce(int t)
    {
        // Only reduces when the result stays non-negative; for example, 10 with t=3 stores 7,
        // while t=12 changes nothing.
        if ((__decode("__GH") - t) >= 0)
        {

            __code("__GH", __decode("__GH") - t);

        }

    }
}
