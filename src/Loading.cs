/*
 * Cycles the Image through the sprite array, showing one frame about every 0.066 s and wrapping
 * back to the first frame after the last.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Loading : MonoBehaviour {

	public Sprite[] sprite;
	Image img;
	int i;
	public bool active;

	void Start () {
        active = true;
		img = GetComponent<Image>();
		StartCoroutine(delay_loading());
	}

	void Update()
	{
		if (gameObject.activeSelf && active) {
			active = false;
			StartCoroutine(delay_loading());
		}
	}

	IEnumerator delay_loading()
	{
		img.sprite = sprite[i];
		i++;
		yield return new WaitForSeconds (0.066f);
		if (i == sprite.Length) {
			i = 0;
		}
		// Setting active lets the next Update start the following frame.
		active = true;
	}
}
