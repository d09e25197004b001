/*
 * Swings the object 60 degrees about y, one degree per frame, holds for 0.5 s, and then swings
 * back the same 60 degrees.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class lola_dar : MonoBehaviour {

    public void open_and_close()
    {
        StartCoroutine(delay());
    }
    IEnumerator delay()
    {
        for (float i = 0; i < 60; i++)
        {
            transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y + 1, transform.eulerAngles.z);
            // WaitForSeconds(0) resumes on a later frame, so each degree takes at least one frame.
            yield return new WaitForSeconds(0);
        }
        yield return new WaitForSeconds(0.5f);
        for (float i = 0; i < 60; i++)
        {
            transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y - 1, transform.eulerAngles.z);
            yield return new WaitForSeconds(0);
        }
    }
}
