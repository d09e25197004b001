/*
 * Sways a renderer's material with the wind zone's strength, using a random amplitude chosen once
 * per object.
 */
using UnityEngine;

public class tekan_khordan_bargha : MonoBehaviour
{
    private float baze;
    public float baze_max;
    public float baze_min;
    public float zarib_sin_z;
    public float zarib_sin_x;
    public WindZone wz;
    void Start()
    {
        baze = Random.Range(baze_max, baze_min);
    }
    void Update()
    {
        // Both x and z follow sin(time × windMain × 3), scaled by baze and each axis's factor.
        GetComponent<Renderer>().material.SetVector("_WaveAndDistance", new Vector4(baze * zarib_sin_x * Mathf.Sin(Time.time * wz.windMain * 3), 0, baze * zarib_sin_z * Mathf.Sin(Time.time * wz.windMain * 3), 0));
    }
}
