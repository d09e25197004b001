/*
 * Provides two UI effects. efect_scal makes the object's scale count down one unit per frame,
 * starting 20 above its starting value. afect_move spawns a number text at mabda, and Update
 * slides it toward maghsad.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class efect : MonoBehaviour {
    public Text prefab_text;
    public Text mabda;
    public Text maghsad;
    public Canvas canvas;
    bool active_move;
    // Use this for initialization
    private Vector3 __scale;
    private Text txt_move;
    private float zaman_shoro_move;
   
    public float speed;
    void Start () {
        active_move = false;
        // The starting scale is the base that efect_scal counts down to.
        __scale = transform.localScale;
	}
	
	// Update is called once per frame
	void Update () {
	    if(active_move)
        {
            // With speed 1 the text reaches maghsad 1 second after the move began.
            txt_move.transform.position = Vector3.Lerp(mabda.transform.position, maghsad.transform.position, (Time.time - zaman_shoro_move)*speed);
        }
	}

    public void efect_scal(float temp_int)
    {
        StartCoroutine(delay(temp_int));
        
    }
 IEnumerator delay(float temp_int)
    {


        // Example: with __scale.x at 1, the scale goes 21, 20, …, 1, which is 21 steps. Each
        // 0.0001 s wait lasts at least one frame.
        for (float i = __scale.x + 20; i >= __scale.x; i--)
        {
            yield return new WaitForSeconds(.0001f);
            transform.localScale = new Vector3(i, i, i);
        }

    }
    public void afect_move(int t)
    {
        // Only the latest spawned text is tracked. A second call makes Update move the new text,
        // and the earlier one stays where it stopped.
        txt_move = Instantiate(prefab_text, mabda.transform.position, Quaternion.identity) as Text;
        txt_move.transform.parent = canvas.transform;
        txt_move.text = t.ToString();
        zaman_shoro_move = Time.time;
        active_move = true;
    }
}
