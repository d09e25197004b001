/*
 * Makes every direct child opaque white on start. After time_strat seconds it fades their alpha
 * toward zero in steps of speed_reduce.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class reduce_color_tank_leh : MonoBehaviour {

    public float time_strat = 3f;

    public float speed_reduce = 0.05f;

    void Start () {
        StartCoroutine(delay_reduce2());
        foreach (Transform bache in transform) {
            Color rang = Color.white;
            rang.a = 1;
            bache.GetComponent<Renderer>().material.color = rang;
        }
    }

    IEnumerator delay_reduce2() {
        yield return new WaitForSeconds(time_strat);
        float i = 1;
        while (i>0) {
            // Each step waits at least 0.01 s, often a whole frame, so the default 0.05 gives 20
            // steps whose timing depends on frame rate; every alpha applied is above zero.
            yield return new WaitForSeconds(0.01f);
            foreach (Transform bache in transform) {
                Color rang = Color.white;
                rang.a = i;
                bache.GetComponent<Renderer>().material.color = rang ;
            }
            i -= speed_reduce;
        }
    }
}
