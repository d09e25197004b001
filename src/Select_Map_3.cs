/*
 * Shows map 3 as unlocked or locked and lets the player buy it with the balance stored under
 * "__GH". Each value lives in PlayerPrefs as two encoded strings, one under the key and one under
 * the key plus "__2". __code writes the pair and __decode checks it against the id from get_id_sys
 * on the object tagged "gamescripts". Start must find that object before any decode. A bought map
 * is marked by storing 110 under "__map3".
 */
using UnityEngine;
using PersianSupportForSilverlight;
using UnityEngine.UI;

public class Select_Map_3 : MonoBehaviour
{

    public Image img_map_3;

    public Sprite sprite_img_asli;
    public Sprite sprite_img_ghofl;

    public Image panel_soal;
    public Image panel_kam_bood_ghanimat;

    public open_scene o_s;

    GameObject code_decode;
    /// <summary>
    /// Returns the stored integer only when the main copy is longer than one character, the two
    /// copies differ as strings, both decode in the first mode to the same text, and that text
    /// equals the id from get_id_sys. A short or missing entry gives 0, and any failed check prints
    /// "ban" and also gives 0.
    /// </summary>
    private int __decode(string name)
    {
        string __name = name + "__2";

        if (PlayerPrefs.GetString(name).Length > 1)
        {
            if (PlayerPrefs.GetString(name) == PlayerPrefs.GetString(__name))
            {
                print("ban");
                return 0;
            }
            else
            {
                string aa = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), true);
                string bb = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(__name), true);
                string cc = code_decode.GetComponent<get_id_sys>().get();

                if (aa == bb)
                {
                    if (aa == cc)
                    {
                        return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), false));
                    }
                    else
                    {
                        print("ban");
                        return 0;
                    }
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
    /// <summary>
    /// Writes the value in both encoding modes of code_16 so that __decode can cross-check the
    /// pair. The two writes belong together.
    /// </summary>
    private void __code(string name, int value)
    {
        string name_2 = name + "__2";

        string code_1 = code_decode.GetComponent<code_16>().code(value.ToString(), true);
        string code_2 = code_decode.GetComponent<code_16>().code(value.ToString(), false);

        PlayerPrefs.SetString(name, code_1);
        PlayerPrefs.SetString(name_2, code_2);
    }

    // Use this for initialization
    void Start()
    {
        code_decode = GameObject.FindWithTag("gamescripts");

        if (__decode("__map3") == 110)
        {
            img_map_3.sprite = sprite_img_asli;
        }
        else
        {
            img_map_3.sprite = sprite_img_ghofl;
        }
    }
    public void select_map() {

        if (__decode("__map3") == 110)
        {
            o_s.open("Main_3");
        }
        else
        {
            panel_soal.gameObject.SetActive(true);
        }
    }

    public void taaed(int gheymat_map) {

        // The price used below is the value decoded from this fixed string, so the argument passed
        // in does not change it.
        gheymat_map = int.Parse(code_decode.GetComponent<decode_16>().decode("5813809232578268222", false));

        // On purchase the balance is read again, reduced by the price and stored again before the
        // map flag is set and Main_3 opens. For example, a balance of 500 and a price of 300 leave
        // 200.
        if (__decode("__GH") >= gheymat_map)
        {
            __code("__GH", __decode("__GH") - gheymat_map);
            __code("__map3", 110);
            o_s.open("Main_3");
        }
        else
        {
            panel_kam_bood_ghanimat.gameObject.SetActive(true);
        }

        panel_soal.gameObject.SetActive(false);

        // Refreshing the sprite after the attempt keeps the locked image when the balance was too
        // low.
        if (__decode("__map3") == 110)
        {
            img_map_3.sprite = sprite_img_asli;
        }
        else
        {
            img_map_3.sprite = sprite_img_ghofl;
        }
    }

}
