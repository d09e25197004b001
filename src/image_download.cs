/*
 * Downloads an image from url when the scene starts and, if the request reports no error, shows it
 * on mt as a sprite pivoted at its centre.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class image_download : MonoBehaviour {
		public string url="";
		public Image mt;
		void Start ()
		{
				StartCoroutine (get_image ());
		}
		private IEnumerator get_image ()
		{
				// A failed load leaves the sprite as it was.
				WWW www = new WWW (url);
				yield return www;
				if (string.IsNullOrEmpty (www.error))
					mt.sprite = Sprite.Create (www.texture, new Rect (0, 0, www.texture.width, www.texture.height), new Vector2 (0.5f, 0.5f));
				www.Dispose ();
		}

}
