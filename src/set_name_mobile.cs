/*
 * Saves and shows the player's name and mobile number under the PlayerPrefs keys "player_name" and
 * "mob", which piade_sazi_mosabeghe sends with a contest registration. Names that start with a
 * Latin letter are shown as typed; others pass through PersianMaker first.
 */
using UnityEngine;
using PersianSupportForSilverlight;

public class set_name_mobile : MonoBehaviour {

    PersianMaker PM;

    public UnityEngine.UI.Text txt_help_mob;
    public UnityEngine.UI.Text txt_help_name;

    public UnityEngine.UI.Text txt_print;
    public UnityEngine.UI.Text txt_get;

    public UnityEngine.UI.InputField i_f_mob;
    public UnityEngine.UI.Text txt_mob;


    void Start () {
        PM = new PersianMaker();
    }

    public void end_edit_name() {
        // A name of one character or none is not saved, and the display falls back to a fixed
        // default name; any name saved earlier stays in PlayerPrefs.
        if (txt_get.text.Length > 1) {
            PlayerPrefs.SetString("player_name", txt_get.text);

            // Only the first character decides the script, so a mixed name starting with a–z is
            // shown unshaped.
            if (char.ToLower(PlayerPrefs.GetString("player_name")[0]) >= 'a' && char.ToLower(PlayerPrefs.GetString("player_name")[0]) <= 'z') {
                txt_print.text = PlayerPrefs.GetString("player_name");
                txt_print.text = txt_print.text.Replace("\n", "");
            }
            else {
                txt_print.text = PM.ToPersian(PlayerPrefs.GetString("player_name"));
                txt_print.text = txt_print.text.Replace("\n", "");
            }
        }
        else {
            txt_print.text = PM.ToPersian("سرباز گمنام");
            txt_print.text = txt_print.text.Replace("\n", "");
        }
    }

    public void end_edit_mob() {
        PlayerPrefs.SetString("mob", txt_mob.text);
    }

    /// <summary>
    /// Fills the fields from saved values and clears each help text when its value exists; it must
    /// run after Start because it uses PM.
    /// </summary>
    public void __set_avalie() {
        if (PlayerPrefs.HasKey("mob")) {
            txt_help_mob.text = "";
            i_f_mob.text=( PlayerPrefs.GetString("mob"));
        }
        if (PlayerPrefs.HasKey("player_name")) {

            txt_help_name.text = "";
            if (char.ToLower(PlayerPrefs.GetString("player_name")[0]) >= 'a' && char.ToLower(PlayerPrefs.GetString("player_name")[0]) <= 'z') {
                txt_print.text = PlayerPrefs.GetString("player_name");
                txt_print.text = txt_print.text.Replace("\n", "");
            }
            else {
                txt_print.text = PM.ToPersian(PlayerPrefs.GetString("player_name"));
                txt_print.text = txt_print.text.Replace("\n", "");
            }
        }
    }
}
