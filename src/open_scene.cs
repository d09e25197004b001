/*
 * Drives scene changes and short UI delays. open and open_clear store the destination in the
 * static target_scene, show the Loading panel, wait two seconds and then load the scene named
 * "Loading" asynchronously. Update hides the panel once that load is nearly done. The other
 * methods toggle panels after a short delay, open links, or quit after half a second.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class open_scene : MonoBehaviour {
    /// <summary>
    /// Static, so it survives the scene change; Open_in_loading reads it to choose the scene it
    /// loads next.
    /// </summary>
    public static string target_scene;
    public Loading ldng;
    AsyncOperation async;

    public Image panel_exit_app;

    void Start () {
        payane_loading();
        if (panel_exit_app)panel_exit_app.gameObject.SetActive(false);
    }

    void Update () {
        if (async != null) {
            // Unity holds an async load at 0.9 progress until the new scene activates, so testing
            // >= 0.9 catches the end of loading without waiting for 1.
            if (async.progress >= 0.9f) {
                payane_loading();
            }
        }

        if (Input.GetKeyDown(KeyCode.Escape)) {
            if (panel_exit_app)panel_exit_app.gameObject.SetActive(true);
        }
    }

    public void open_url(string s_url) {
        Application.OpenURL(s_url);
    }

    IEnumerator LoadALevel(string levelName) {
        async = Application.LoadLevelAsync(levelName);
        yield return async;
    }

    public void open_clear(string temp_scene) {
        string end_set_q = PlayerPrefs.GetString("end_set_q");
        int level_q = PlayerPrefs.GetInt("level_q");
        float min_frem = PlayerPrefs.GetFloat("min_frem");

        // Wipes every saved key except these three, which are read beforehand and written back
        // afterwards.
        PlayerPrefs.DeleteAll();

        PlayerPrefs.SetString("end_set_q", end_set_q);
        PlayerPrefs.SetInt("level_q", level_q);
        PlayerPrefs.SetFloat("min_frem", min_frem);

        target_scene = temp_scene;
        StartCoroutine(delay("Loading"));
    }

    public void active_panel(GameObject panel) {
        StartCoroutine(delay_active(panel));
    }

    IEnumerator delay_active(GameObject panel) {
        // WaitForSeconds runs on scaled time, so with timeScale at 0 a 0.1 s wait would never end;
        // any scale other than 1 uses a zero wait.
        if (Time.timeScale == 1f) {
            yield return new WaitForSeconds(0.1f);
        } else {
            yield return new WaitForSeconds(0f);
        }
        panel.gameObject.SetActive(true);
    }

    public void de_active_panel(GameObject panel) {
        StartCoroutine(de_delay_active(panel));
    }

    IEnumerator de_delay_active(GameObject panel) {
        if (Time.timeScale == 1f) {
            yield return new WaitForSeconds(0.1f);
        }
        else {
            yield return new WaitForSeconds(0f);
        }
        panel.gameObject.SetActive(false);
    }

    public void open(string temp_scene)
    {
        // Restores normal time so the two-second wait in delay can finish if the game was paused.
        Time.timeScale = 1f;
        target_scene = temp_scene;
        StartCoroutine(delay("Loading"));
    }

    IEnumerator delay(string esm_scene) {
        shoro_loading();
        yield return new WaitForSeconds(2);
        StartCoroutine(LoadALevel(esm_scene));
    }

    //======================
    public void shoro_loading() {
        if (ldng) {
            ldng.active = true;
            ldng.gameObject.SetActive(true);
        }
    }

    public void payane_loading() {
        if (ldng) ldng.gameObject.SetActive(false);
    }
    //======================



    public void Exit_app() {
        StartCoroutine(delay_exit_app());
    }

    IEnumerator delay_exit_app() {
        yield return new WaitForSeconds(0.5f);
        Application.Quit();
    }


}
