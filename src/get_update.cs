/*
 * Fetches the latest version number at start and shows pnl_get_update when the app version, with
 * its dots removed, is lower; open_page opens a link.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class get_update : MonoBehaviour
{
    public UnityEngine.UI.Image pnl_get_update;

    public string url_get_update = "http://203.0.113.10/get_update.php";
    public int int_version;
    
    void Start()
    {
        StartCoroutine(get_version());
        // The coroutine stops at its first yield before this line runs, so hiding the panel cannot
        // undo a later show.
        pnl_get_update.gameObject.SetActive(false);
    }

    public void open_page(string s_open_url)
    {
        Application.OpenURL(s_open_url);
    } 

    IEnumerator get_version()
    {
        WWWForm f = new WWWForm();
        f.AddField("u", 101);
        WWW www = new WWW(url_get_update, f);
        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            string s_version = Application.version;
            // "1.2.3" becomes 123, and a reply of "124" shows the panel; int.Parse throws if
            // either string is not an integer.
            s_version = s_version.Replace(".", "");
            int_version = int.Parse(s_version);
            if (int_version < int.Parse(www.text))
            {
                pnl_get_update.gameObject.SetActive(true);
            }
        }
        else
        {
            print("moshkel");
        }
    }
}
