/*
 * Exchanges shojaat for ghanimat at one of four preset rates. Start must run first so that
 * code_decode is found. clid_1 stores the chosen rate in number_chenge, sets the matching text and
 * shows the taad_kharid panel. kharid then reads both stored balances through __decode, checks the
 * cost, writes the new balances through __code, and copies the reloaded values into
 * manager.shojaat and manager.ghanimat. At the end kharid refreshes the text and hides the panel.
 */
using PersianSupportForSilverlight;
using UnityEngine;
using UnityEngine.UI;
public class Convert_GH_SH : MonoBehaviour
{
    PersianMaker PM = null;

    public GameObject shojaat_kam_ast;
    public Text txt_shojaat;
    public Image taad_kharid;
    public Text txt_chenge;
    public string string_matn_1;
    public string string_matn_2;
    public string string_matn_3;
    public string string_matn_4;
    private GameObject code_decode;
    /// <summary>
    /// Holds 0 until clid_1 is called, so calling kharid before any selection makes no trade.
    /// </summary>
    int number_chenge = 0;
    /// <summary>
    /// Each ghanimat_n is the amount gained and each shojaat_n the cost for rate n.
    /// </summary>
    public int ghanimat_1;
    public int shojaat_1;
    public int ghanimat_2;
    public int shojaat_2;
    public int ghanimat_3;
    public int shojaat_3;
    public int ghanimat_4;
    public int shojaat_4;
    //*******************************
    int __decode(string name)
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
    //*******************************
    void __code(string name, int value)
    {
        string name_2 = name + "__2";
        string s = code_decode.GetComponent<code_16>().code(value.ToString(),true);
        string s2 = code_decode.GetComponent<code_16>().code(value.ToString(), false);
        PlayerPrefs.SetString(name, s);
        PlayerPrefs.SetString(name_2, s2);
    }
    //*******************************
    void Start()
    {
        PM = new PersianMaker();
        code_decode = GameObject.FindWithTag("gamescripts");
        number_chenge = 0;


    }
    /// <summary>
    /// shomare selects one of the four preset rates, 1 to 4. Any other value leaves the text
    /// unchanged and makes kharid do nothing but refresh.
    /// </summary>
    public void clid_1(int shomare)
    {
        number_chenge = shomare;
        if (number_chenge == 1)
        {
            txt_chenge.text = string_matn_1;
        }
        if (number_chenge == 2)
        {
            txt_chenge.text = string_matn_2;
        }
        if (number_chenge == 3)
        {
            txt_chenge.text = string_matn_3;
        }
        if (number_chenge == 4)
        {
            txt_chenge.text = string_matn_4;
        }
        taad_kharid.gameObject.SetActive(true);
    }
    public void kharid()
    {
        if (number_chenge == 1)
        {
            // A missing or rejected key reads as 0, so any rate with a cost above 0 goes to the
            // not-enough branch.
            int sh = __decode("__SH");
            int gh = __decode("__GH");
            // The cost may use the whole balance: with sh=30 and shojaat_1=30 the trade goes ahead
            // and leaves 0. With sh=20 and a cost of 30 nothing is written and shojaat_kam_ast is
            // shown.
            if (sh - shojaat_1 >= 0)
            {
                sh = sh - shojaat_1;
                __code("__SH", sh);
                // The gh read before the trade is added to the rate's gain, so with gh=50 and
                // ghanimat_1=10 the stored value becomes 60.
                __code("__GH", gh + ghanimat_1);
            }
            else
            {
                shojaat_kam_ast.gameObject.SetActive(true);
                print("shojaat shoma kam ast ... ");
            }

        }
        if (number_chenge == 2)
        {
            int sh = __decode("__SH");
            int gh = __decode("__GH");
            if (sh - shojaat_2 >= 0)
            {
                sh = sh - shojaat_2;
                __code("__SH", sh);
                __code("__GH", gh + ghanimat_2);
            }
            else
            {
                shojaat_kam_ast.gameObject.SetActive(true);
                print("shojaat shoma kam ast ... ");
            }

        }
        if (number_chenge == 3)
        {
            int sh = __decode("__SH");
            int gh = __decode("__GH");
            if (sh - shojaat_3 >= 0)
            {
                sh = sh - shojaat_3;
                __code("__SH", sh);
                __code("__GH", gh + ghanimat_3);
            }
            else
            {
                shojaat_kam_ast.gameObject.SetActive(true);
                print("shojaat shoma kam ast ... ");
            }

        }
        if (number_chenge == 4)
        {
            int sh = __decode("__SH");
            int gh = __decode("__GH");
            if (sh - shojaat_4 >= 0)
            {
                sh = sh - shojaat_4;
                __code("__SH", sh);
                __code("__GH", gh + ghanimat_4);
            }
            else
            {
                shojaat_kam_ast.gameObject.SetActive(true);
                print("shojaat shoma kam ast ... ");
            }

        }


        // Reading back through __decode sets the manager fields from what was stored, so if the
        // check fails they become 0.
        manager.shojaat = __decode("__SH");
        manager.ghanimat = __decode("__GH");
        txt_shojaat.text = manager.shojaat.ToString();
        print(manager.shojaat);

        taad_kharid.gameObject.SetActive(false);
    }
}
