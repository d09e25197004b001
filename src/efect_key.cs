using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Shrinks a button over four frames on press and grows it back on release. The two flags make
/// release act only after the shrink has finished (an earlier release waits for it), and a new
/// press act only after the growth is done.
/// </summary>
public class efect_key : MonoBehaviour {
	Vector3 local_scal;
	bool active_yakbar, active_yekbar_2;
	bool raha_shod;
	void Start () {
		active_yekbar_2 = false;
		active_yakbar = true;
	}


	public void efect_down(Transform clid)
	{
		if(active_yakbar)
		{
			active_yakbar = false;
			raha_shod = false;
			StartCoroutine( delay(clid));
		}
	}
	IEnumerator delay(Transform c)
	{
		// Saved here and restored at the end of _delay, so the four -0.03 and +0.03 steps never
		// leave the scale drifted.
		local_scal = c.transform.localScale;
		for(int i = 0; i < 4; i++)
		{
			c.transform.localScale = new Vector3(c.transform.localScale.x - 0.03f, c.transform.localScale.y - 0.03f, c.transform.localScale.z - 0.03f );
			// A zero wait still yields, so each step lands on a separate frame.
			yield return new WaitForSeconds(0f);
		}
		active_yekbar_2 = true;
		if(raha_shod) efect_up(c);
	}
	public void efect_up(Transform clid)
	{
		raha_shod = true;
		if(active_yekbar_2)
		{
			active_yekbar_2 = false;
			StartCoroutine(_delay(clid));
		}
	}
	IEnumerator _delay(Transform c)
	{
		for(int i = 0; i < 4; i++)
		{
			c.transform.localScale = new Vector3(c.transform.localScale.x + 0.03f, c.transform.localScale.y + 0.03f, c.transform.localScale.z + 0.03f );
			yield return new WaitForSeconds(0f);
		}
		c.transform.localScale = local_scal;
		active_yakbar = true;
	}
}
