using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class reduce_color_tank_leh : MonoBehaviour {

    public float time_strat = 3f;

    public float speed_reduce = 0.05f;

    void Start () {
        StartCoroutine(delay_reduce2());
        foreach (Transform trr in transform) {
            Color gg = Color.white;
            gg.a = 1;
            trr.GetComponent<Renderer>().material.color = gg;
        }
    }

    IEnumerator delay_reduce2() {
        yield return new WaitForSeconds(time_strat);
        float i = 1;
        while (i>0) {
            yield return new WaitForSeconds(0.01f);
            foreach (Transform trr in transform) {
                Color gg = Color.white;
                gg.a = i;
                trr.GetComponent<Renderer>().material.color = gg ;
            }
            i -= speed_reduce;
        }
    }
}
