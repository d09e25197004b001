/*
 * Fades the attached UI Image from transparent white up to opaque, holds it, fades it back out,
 * then deactivates its GameObject. Start begins one coroutine that chains into a second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class show_hide_image_revyat : MonoBehaviour
{
    Image image_revyat;
    public float time_start_lerp;
    public float time_end_lerp;

    public float time_on=1f;
    public float time_off = 1.5f;
    float del_time_shoro;
    // Start is called before the first frame update
    void Start()

    {
        // Requires an Image on the same GameObject; it starts fully transparent.
        image_revyat = gameObject.GetComponent<Image>();

        Color temp_Color=Color.white;
        temp_Color.a = 0;
        image_revyat.color = temp_Color;
        del_time_shoro = Time.time;
        StartCoroutine(delay_start());
    }


    IEnumerator delay_start()

    {
        yield return new WaitForSeconds(time_start_lerp);
        Color temp_Color = Color.white;
        temp_Color.a = 0;
        // 101 steps of 0.01 alpha, each waiting time_on / 100 seconds, so a fade takes at least
        // about time_on seconds.
        for (int i = 0; i <= 100; i++)

        {
            temp_Color.a = temp_Color.a + 0.01f;
            image_revyat.color = temp_Color;
            yield return new WaitForSeconds(time_on / 100);
        }
        // Alpha is set to exactly 1 after the loop, so the fade-out starts from full opacity.
        temp_Color = Color.white;
        temp_Color.a = 1f;
        image_revyat.color = temp_Color;
        StartCoroutine(delay_end());
    }


    IEnumerator delay_end()
    {
        yield return new WaitForSeconds(time_end_lerp);
        Color temp_Color = Color.white;
        temp_Color.a = 1;
        for (int i = 0; i <= 100; i++)

        {
            temp_Color.a = temp_Color.a - 0.01f;
            image_revyat.color = temp_Color;
            yield return new WaitForSeconds(time_off / 100);
        }
        temp_Color = Color.white;
        temp_Color.a = 0;
        image_revyat.color = temp_Color;
        // Deactivating the GameObject ends the sequence; it does not run again unless something
        // restarts it.
        gameObject.SetActive(false);
    }
}
