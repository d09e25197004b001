/*
 * Runs one enemy shot. Start places hadaf_tir at (_x, _y, _z), shifts it by a random miss
 * dahak_khata whose spread depends on the persistent "moj" counter, aims at it and launches the
 * object through its Rigidbody. Update raycasts each frame and spawns hit particles from
 * TPSA_HitParticle. The shot is destroyed 0.5 s after the ray first hits, or 3 s after Start.
 */
using UnityEngine;
using System.Collections;
using System;

public class shoot_line_renderer : MonoBehaviour
{

    public Transform hadaf_tir;
    public float speed;
    public float _x;
    public float _y;
    public float _z;

    /// <summary>
    /// Static, so the last shot started sets the value seen by every reader.
    /// </summary>
    public static float dahak_khata;
    public bool active_yekbar;
    Vector3 pos;
    GameObject code_decode;

    /// <summary>
    /// Same validation as doshman_deed.__decode, except a failed system-id match returns 0 without
    /// printing.
    /// </summary>
    int __decode(String name)
    {
        string a = name + "__2";
        if (PlayerPrefs.GetString(name).Length > 1)
        {

            if (PlayerPrefs.GetString(name) == PlayerPrefs.GetString(a))
            {
                print("ban");
                return 0;
            }
            string b = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), true);
            string c = code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(a), true);
            string id_sahh = code_decode.GetComponent<get_id_sys>().get();
            if (b == c && b == id_sahh)
            {
                return int.Parse(code_decode.GetComponent<decode_16>().decode(PlayerPrefs.GetString(name), false));
            }
            else
            {
                return 0;
            }
        }
        return 0;
    }
    void __code(String name, int value)
    {

        string c = name + "__2";
        string a = code_decode.GetComponent<code_16>().code(value.ToString(), true);
        string b = code_decode.GetComponent<code_16>().code(value.ToString(), false);

        PlayerPrefs.SetString(name, a);
        PlayerPrefs.SetString(c, b);



    }


    bool active_yekbar_2;
    // Use this for initialization
    void Start()
    {
        active_yekbar_2 = true;
        code_decode = GameObject.FindWithTag("gamescripts");
        pos = transform.position;
        active_yekbar = true;
        hadaf_tir.position = new Vector3(_x, _y, _z);

        int moj = __decode("moj");
        // For moj 0, Log10 gives negative infinity. Abs turns it into positive infinity, which the
        // clamps below reduce to 9.
        float moj_2 = Mathf.Sin(moj / 10f) + Mathf.Sin(moj / 20f) + Mathf.Sin(moj / 100f) + Mathf.Sin(moj / 50f) + Mathf.Sin(moj / 5f) + Mathf.Log10(moj) + moj / 50f;
        moj_2 = Mathf.Abs(moj_2);
        // Clamps to [5, 9]. Values under 6 then gain 4, so the spread ends up between 6 and just
        // under 10.
        if (moj_2 < 5)
        {
            moj_2 = 5;
        }
        if (moj_2 >= 9)
        {
            moj_2 = 9;
        }
        if (moj_2 + 4 < 10)
            moj_2 += 4;



        // The offset lies between 10 - moj_2 and 10. For example, moj_2 = 9 gives an offset from 1
        // to 10, and a larger moj_2 allows shots closer to the aim point.
        dahak_khata = 10 - UnityEngine.Random.Range(0f, moj_2);
        if (UnityEngine.Random.Range(0, 2) == 1)
        {
            dahak_khata = -dahak_khata;
        }
        // The same signed offset is added to both x and y.
        hadaf_tir.position = new Vector3(hadaf_tir.position.x + dahak_khata, hadaf_tir.position.y + dahak_khata, hadaf_tir.position.z);
        transform.LookAt(hadaf_tir);
        GetComponent<Rigidbody>().velocity = transform.forward * speed;
        StartCoroutine(delay_destroy());

    }

    // Update is called once per frame
    void Update()
    {

        RaycastHit hit;
        // Casts along world -Z from the shot's position with unlimited range, not along the shot's
        // own forward direction.
        if (Physics.Raycast(transform.position, -Vector3.forward, out hit))
        {

            GameObject temp = TPSA_HitParticle.Instance.SelectHitParticle2(hit.collider.tag, pos);
            if (temp != null)
            {
                // A surface other than the player gets at most one particle per shot. A Player hit
                // gets a particle on every frame the ray finds it.
                if (hit.collider.tag != "Player" && active_yekbar_2)
                {
                    active_yekbar_2 = false;
                    InstantiateParticle(hit, temp);
                }
                if (hit.collider.tag == "Player" )
                {
                    InstantiateParticle(hit, temp);

                }
            }
            Destroy(gameObject, .5f);


        }

    }
    private GameObject InstantiateParticle(RaycastHit hit, GameObject particle)
    {

        var hitRot = Quaternion.FromToRotation(Vector3.up, hit.normal);
        var point = hit.point;
        GameObject temp;
        temp = Instantiate(particle, point, hitRot) as GameObject;
        // Parenting the particle to the object that was hit keeps it attached if that object
        // moves.
        temp.transform.parent = hit.transform;
        return temp;
    }

    IEnumerator delay_destroy()
    {
        yield return new WaitForSeconds(3);
        if (gameObject)
        {
            Destroy(gameObject);

        }

    }
}
