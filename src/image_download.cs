using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Loads an image from url at start and shows it as a centered sprite on mt.
/// </summary>
public class image_download : MonoBehaviour {
		public string url="";
		public Image mt;
		void Start ()
		{
				StartCoroutine (get_image ());
		}
		private IEnumerator get_image ()
		{
				// The download has no error check; a failed load still creates a sprite from
				// whatever texture WWW returns.
				WWW www = new WWW (url);
				yield return www;
				mt.sprite = Sprite.Create (www.texture, new Rect (0, 0, www.texture.width, www.texture.height), new Vector2 (0.5f, 0.5f));
		}

}
