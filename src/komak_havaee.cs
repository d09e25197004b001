/*
 * Spends one stored "__b_hamle_havaei" charge when any remain, refreshes the count text, and then
 * runs two coroutines side by side. One drops seven clones of moshak at random x and z inside the
 * configured bounds at height y, each moving along -transform.up at speed, 0.3 to 0.5 s apart. The
 * other waits 0.3 to 0.5 s, calls rpg.komak_havaee, and then calls komak_havaee on each child of
 * temp that has a doshman_deed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System.Text;

public class komak_havaee : MonoBehaviour {
    public Text txt_tedad;
    public float speed=20;
    public Rigidbody moshak;
    public rpg_barkhord rpg;
    public Transform temp;
    public float y;
    public float max_x;
    public float min_x;
    public float max_z;
    public float min_z;

	GameObject code_decode;
	/// <summary>
	/// Gives 0 for a short or missing key, for equal key and twin, or for decodings that don't
	/// match get_id_sys; otherwise it gives the parsed value.
	/// </summary>
	int __decode (string name)
	{
		string name2 = name + "__2";
		if (PlayerPrefs.GetString (name).Length > 1) {
			if (PlayerPrefs.GetString (name) != PlayerPrefs.GetString (name2)) { 
				string decode_2 = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), true);
				string decode_2_2 = code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString(name2), true);
				string decode_2_3 = code_decode.GetComponent<get_id_sys> ().get ();
				if (decode_2 == decode_2_2 && decode_2== decode_2_3) {
					return int.Parse (code_decode.GetComponent<decode_16> ().decode (PlayerPrefs.GetString (name), false));
				} else {
					print ("ban");
					return 0;
				}
			} else {
				print ("ban");
				return 0;
			}
		} else {
			return 0;
		}

	}
	void __code (string name, int value)
	{
		string name2 = name + "__2";
		int int_2 = value;
		string s_2 =code_decode.GetComponent<code_16> ().code (int_2.ToString (), true);
		string s_44 =code_decode.GetComponent<code_16> ().code (int_2.ToString (), false);
		PlayerPrefs.SetString (name, s_2);
		PlayerPrefs.SetString (name2, s_44);

	}
	void Start ()
    {
		code_decode = GameObject.FindWithTag ("gamescripts");
        // A missing key shows 0 here.
        txt_tedad.text = __decode("__b_hamle_havaei").ToString(); 
    }

    public void komak()
    {
        // At zero nothing happens. With 2 charges, 1 is stored and the text shows 1.
        if (__decode("__b_hamle_havaei")>0)
        {
			__code ("__b_hamle_havaei", __decode ("__b_hamle_havaei") - 1);
            txt_tedad.text = __decode("__b_hamle_havaei").ToString();
            StartCoroutine(delay_hamle());
        }
    }

    IEnumerator delay_hamle()
    {
        yield return new WaitForSeconds(0.001f);
        StartCoroutine(delay_1());
        StartCoroutine(delay_2());

    }

    IEnumerator delay_1()
    {

        for (int i = 0; i < 7; i++)
        {
            
            Rigidbody clone;
            // Bounds are read on every spawn, so inspector changes apply to later clones.
            clone = Instantiate(moshak, new Vector3(Random.Range(min_x, max_x), y, Random.Range(min_z, max_z)), Quaternion.identity) as Rigidbody;
            clone.velocity = -transform.up * speed;
            yield return new WaitForSeconds(Random.Range(0.3f, 0.5f));
            
        }
    }
    IEnumerator delay_2()
    {
        yield return new WaitForSeconds(Random.Range(0.3f, 0.5f));
        rpg.komak_havaee();
        // Iterating a Transform visits only its direct children. Children without doshman_deed are
        // skipped with no pause.
        foreach (Transform item in temp)
        {
            if (item.GetComponent<doshman_deed>())
            {
                item.GetComponent<doshman_deed>().komak_havaee();
                yield return new WaitForSeconds(Random.Range(0.1f, 0.3f));
            }
        }
    }

}
