/*
 * Shows or hides whichever GameObject is passed in, with one method for each.
 */
using UnityEngine;

public class active_deactive : MonoBehaviour {

	public void __active_deactive(GameObject gt)
    {
        gt.SetActive(true);

    }

    public void __de_active_deactive(GameObject gt)
    {
        gt.SetActive(false);

    }
}
