/*
 * Plays a surface-dependent footstep when the foot trigger enters a collider on hitLayer. Each
 * contact plays at most one step, re-armed by OnTriggerExit, and steps are at least 0.6 s apart.
 * Volume and pitch grow with the size of MovementSpeed.
 */
using UnityEngine;

public class TPSA_AI_FootstepsSounds : MonoBehaviour {
	
	public Collider FootCollider;
	public float MovementSpeed;
	public bool CanPlay = true;
	public AudioSource FootAudioSource;
	public LayerMask hitLayer;
	
	private float lastTime;
	
	private void Start () {
	
		if (FootAudioSource == null) {
				FootAudioSource = gameObject.GetComponent<AudioSource>();
				}
		
		if (FootCollider == null) {
				FootCollider = gameObject.GetComponent<BoxCollider>();
			}
	}
	
	private void OnTriggerEnter(Collider col) {
		
		if(CanPlay && Time.time > lastTime)
		{
			int layer = col.gameObject.layer;
			
			// True only when the collider's layer bit is set in the mask.
			if( (hitLayer.value & (1 << layer)) == (1 << layer))
			{
				lastTime = Time.time+0.6f;
				
			FootStrike(col.tag);
			CanPlay = false;
			}
		}
	}
	
	private void OnTriggerExit(Collider col) {
		CanPlay = true;
	}
	
	public void FootStrike(string tag) {
			
			float volume = 1.0f;
			float pitch = 1.0f;
		
			// For MovementSpeed 2, volume is 0.1 + 0.7 = 0.8 and pitch 0.77 + 0.6 = 1.37, clamped
			// to 1. Negative speeds use their magnitude.
			if(MovementSpeed < 0.1f)
				volume = Mathf.Clamp01(0.1f + MovementSpeed * -1f * 0.35f);
			else
				volume = Mathf.Clamp01(0.1f + MovementSpeed * 0.35f);
			
			if(MovementSpeed < 0.1 && MovementSpeed >= -0.1f)
				pitch = Mathf.Clamp01(0.77f);
			else if(MovementSpeed < -0.1f)
				pitch = Mathf.Clamp01(0.77f + MovementSpeed * -1f * 0.30f);
			else
				pitch = Mathf.Clamp01(0.77f + MovementSpeed * 0.30f);
			FootAudioSource.pitch = pitch;
			FootAudioSource.PlayOneShot(SelectFootSound(tag), volume);
	}
	
	/// <summary>
	/// Looks up the clip by the touched collider's tag through the shared sound instance.
	/// </summary>
	private AudioClip SelectFootSound(string cTag) {
		if(cTag == null)
			return null;
		
		return TPSA_AI_Sounds.Instance.SelectHitAudio(cTag);
	}
	
}
