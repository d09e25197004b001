using UnityEngine;

public static class TPSA_Utils
{
	/// <summary>
	/// Plays the clip from a new object at position, heard up to maxDistance, and removes the
	/// object when the clip ends. A parent, when given, carries the sound along.
	/// </summary>
	public static void PlaySoundAtPosition(AudioClip clip, Vector3 position, float volume, Transform parent, float maxDistance)
	{
		GameObject sound = new GameObject("Sound " + clip.name);
		sound.transform.position = position;
		if(parent != null){
			sound.transform.SetParent(parent);
		}
		AudioSource source = sound.AddComponent<AudioSource>();
		source.clip = clip;
		source.volume = volume;
		source.spatialBlend = 1.0f;
		source.maxDistance = maxDistance;
		source.Play();
		Object.Destroy(sound, clip.length);
	}
}
