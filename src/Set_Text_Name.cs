/*
 * Handles two name-entry fields. When editing ends, the text is saved as "player_name" in
 * PlayerPrefs and echoed to a display Text. A name starting with a Latin letter gets the English
 * font, and any other name is shaped with PersianMaker and gets the Persian font. An empty entry
 * clears the display and shows the prompt panel instead. Start must run before the handlers so
 * that PM exists.
 */
using UnityEngine;
using UnityEngine.UI;
using PersianSupportForSilverlight;

public class Set_Text_Name : MonoBehaviour
{

    public Image Porsesh_Sabt_Name;
    public Image Lotfan_Name_Vared_Konid;
    public Font font_frs;
    public Font font_eng;
    public Text text_print;
    public Text text_neveshtan;

    public Text text_print_2;
    public Text text_neveshtan_2;


    PersianMaker PM;

    // Use this for initialization
    void Start()
    {
        Lotfan_Name_Vared_Konid.gameObject.SetActive(false);
        PM = new PersianMaker();
    }

    public void End_Edit()
    {
        if (text_neveshtan.text.Length < 1)
        {
            print("test: " + text_neveshtan.text.Length);

            text_print.text = "";
            Lotfan_Name_Vared_Konid.gameObject.SetActive(true);
        }
        else
        {
            PlayerPrefs.SetString("player_name", text_neveshtan.text);

            // Only the first character of the saved name decides the font. For example, "Ali" is
            // shown as typed in the English font, while a name starting with a digit or a Persian
            // letter goes through ToPersian.
            if ((char.ToLower(PlayerPrefs.GetString("player_name")[0]) >= 'a' && char.ToLower(PlayerPrefs.GetString("player_name")[0]) <= 'z') || (char.ToLower(PlayerPrefs.GetString("player_name")[0]) >= 'A' && char.ToLower(PlayerPrefs.GetString("player_name")[0]) <= 'Z'))
            {

                text_print.text = text_neveshtan.text;
                text_print.font = font_eng;

            }
            else
            {
                text_print.text = PM.ToPersian(text_neveshtan.text);

                // Line breaks are removed from the shaped text so the name stays on a single line.
                text_print.text = text_print.text.Replace("\n", "");

                text_print.font = font_frs;
            }

            
        }

    }


    /// <summary>
    /// Only shows the prompt when the field is empty; saving is done by End_Edit.
    /// </summary>
    public void Sabt_Name()
    {
        if (text_neveshtan.text.Length < 1)
        {
            Lotfan_Name_Vared_Konid.gameObject.SetActive(true);
        }

    }


    /// <summary>
    /// Fills the second display from the saved name when the key exists, using the same
    /// first-character font choice as the edit handlers.
    /// </summary>
    public void __set_name_in_input(){

        if (PlayerPrefs.HasKey("player_name"))
        {
            string namee = PlayerPrefs.GetString("player_name");

            if ((char.ToLower(PlayerPrefs.GetString("player_name")[0]) >= 'a' && char.ToLower(PlayerPrefs.GetString("player_name")[0]) <= 'z') || (char.ToLower(PlayerPrefs.GetString("player_name")[0]) >= 'A' && char.ToLower(PlayerPrefs.GetString("player_name")[0]) <= 'Z'))
            {

                text_print_2.text = namee;
                text_print_2.font = font_eng;

            }
            else
            {
                text_print_2.text = PM.ToPersian(namee);

                text_print_2.text = text_print_2.text.Replace("\n", "");

                text_print_2.font = font_frs;
            }

        }

    }

    /// <summary>
    /// Works like End_Edit for the second input and display pair. Both handlers write the same
    /// "player_name" key, so the latest edit wins.
    /// </summary>
    public void End_Edit_2()
    {
        if (text_neveshtan_2.text.Length < 1)
        {
            print("test: " + text_neveshtan_2.text.Length);

            text_print_2.text = "";
            Lotfan_Name_Vared_Konid.gameObject.SetActive(true);
        }
        else
        {
            PlayerPrefs.SetString("player_name", text_neveshtan_2.text);

            if ((char.ToLower(PlayerPrefs.GetString("player_name")[0]) >= 'a' && char.ToLower(PlayerPrefs.GetString("player_name")[0]) <= 'z') || (char.ToLower(PlayerPrefs.GetString("player_name")[0]) >= 'A' && char.ToLower(PlayerPrefs.GetString("player_name")[0]) <= 'Z'))
            {

                text_print_2.text = text_neveshtan_2.text;
                text_print_2.font = font_eng;

            }
            else
            {
                text_print_2.text = PM.ToPersian(text_neveshtan_2.text);

                text_print_2.text = text_print_2.text.Replace("\n", "");

                text_print_2.font = font_frs;
            }


        }

    }

}
