/*
 * Waits briefly, then loads the scene named in open_scene.target_scene asynchronously. On start it
 * also adds the elapsed seconds to the saved "time_c" counter.
 */
using UnityEngine;
using System.Collections;

public class Open_in_loading : MonoBehaviour {

    AsyncOperation async;

    void Start () {
        StartCoroutine(dela_avalie());

        if (TPSA_PlayerController.time_shoro > 0) {
            // Example: time_shoro 100 and Time.time 160.7 add (int)160.7 - 100 = 60 to time_c.
            // Zeroing time_shoro afterwards stops a later scene start from counting the same span
            // again.
            if (Time.time > TPSA_PlayerController.time_shoro) {
                PlayerPrefs.SetInt("time_c", PlayerPrefs.GetInt("time_c") + ((int)Time.time - (TPSA_PlayerController.time_shoro)));
            }
            TPSA_PlayerController.time_shoro = 0;
        }

    }

    IEnumerator dela_avalie() {
        if (open_scene.target_scene == "Menu") {
            yield return new WaitForSeconds(4f);
        }
        else {
            yield return new WaitForSeconds(1f);
        }
        StartCoroutine(LoadALevel(open_scene.target_scene));
    }

    IEnumerator LoadALevel(string levelName) {
        async = Application.LoadLevelAsync(levelName);
        yield return async;
    }


}
