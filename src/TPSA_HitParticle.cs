/*
 * Maps a hit surface tag to the particle prefab to spawn. For "Player" hits it also lowers the
 * static counters on joon_bazikon and fades in two UI overlays. A static Instance is set in Awake
 * so other code can call it. The active flag stops repeated player hits: delay_active clears it
 * while the blood image fades in and out and sets it again at the end. Until then, further
 * "Player" hits return null and change no counters. SelectHitParticle2 also takes the hit
 * position, which sets the rotation of the parent_helal overlay in delay_helal.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class TPSA_HitParticle : MonoBehaviour
{
	/// <summary>
	/// Set in Awake; if several instances exist, the last one to wake overwrites it.
	/// </summary>
	public static TPSA_HitParticle Instance;
	
	public GameObject MetalParticle;
	public GameObject BodyParticle;
	public GameObject BodyParticle_enemy;
	public GameObject WaterParticle;
	public GameObject ConcreteParticle;
	public GameObject ConcreteParticle_far;
	public GameObject BoxParticle;
	public GameObject WoodParticle;

	public Image blood;
	public float blood_speed_on;
	public float blood_speed_off;
	/// <summary>
	/// Defaults to false, so a "Player" hit before Start runs returns null.
	/// </summary>
	private bool active;

	public Transform parent_helal;

	void Awake()
	{
		Instance = this;
	}
	
	// Use this for initialization
	void Start () {
		// Both overlays start hidden, and active is set so the first player hit is accepted.
		parent_helal.gameObject.SetActive (false);
		blood.gameObject.SetActive (false);
		active = true;
	}

	/// <summary>
	/// Returns null for any tag not listed, because go starts as null and there is no default case.
	/// </summary>
	public GameObject SelectHitParticle(string HitTag){
		GameObject go = null;
		switch(HitTag)
		{
		case "Concrete":
			go = ConcreteParticle;
			break;
		case "Concrete_far":
			go = ConcreteParticle_far;
			break;
		case "Body":
			go = BodyParticle;
			break;
		case "Enemy":
			go = BodyParticle_enemy;
			break;
			
		case "Enemy_head":
			go = BodyParticle_enemy;
			break;

		case "Player":
			if(active){
				go = BodyParticle;
				// Decrements joon with no lower bound, and joon_jelighe is never consulted on this
				// path.
				joon_bazikon.joon--;
				print ("1");

				StartCoroutine (delay_active ());
			}else{
				return null;
			}
			break;

		case "Water":
			go = WaterParticle;
			break;
			
		case "Box":
			go = BoxParticle;
			break;
			
		case "Carpet":
			go = BoxParticle;
			break;
			
		case "Metal":
			go = MetalParticle;
			break;

		case "Wet":
			go = WaterParticle;
			break;
			
		case "Wood":
			go = WoodParticle;
			break;			
		}
		
		return go;
	}

	/// <summary>
	/// Unlike SelectHitParticle, "Concrete_far" and "Enemy_head" fall through to null, and "Enemy"
	/// gets BodyParticle.
	/// </summary>
	public GameObject SelectHitParticle2(string HitTag, Vector3 pos){
		GameObject go = null;
		switch(HitTag)
		{
		case "Concrete":
			go = ConcreteParticle;
			break;
		case "Body":
			go = BodyParticle;
			break;
		case "Enemy":
			go = BodyParticle;
			break;

		
		case "Player":
			if(active){
				go = BodyParticle;
				// joon_jelighe absorbs hits first and joon only drops once it is zero, never below
				// zero. Example: jelighe 1, joon 3 gives jelighe 0, then joon 2 on the next
				// accepted hit.
				if (joon_bazikon.joon_jelighe <= 0) {
					if (joon_bazikon.joon > 0) {
						joon_bazikon.joon--;
					}
				} else {
					joon_bazikon.joon_jelighe--;
				}
					
				StartCoroutine (delay_helal (pos));
				StartCoroutine (delay_active ());
			}else{
				return null;
			}
			break;
			
		case "Water":
			go = WaterParticle;
			break;
			
		case "Box":
			go = BoxParticle;
			break;
			
		case "Carpet":
			go = BoxParticle;
			break;
			
		case "Metal":
			go = MetalParticle;
			break;
			
		case "Wet":
			go = WaterParticle;
			break;
			
		case "Wood":
			go = WoodParticle;
			break;			
		}
		
		return go;
	}

	/// <summary>
	/// Each WaitForSeconds(0.001f) lasts at least one frame, so a step's speed depends on frame
	/// rate. The sequence is: fade in over ten alpha steps, rotate by hit position, pulse the scale
	/// 1 to 1.2 and back, fade out, then hide.
	/// </summary>
	private IEnumerator delay_helal(Vector3 pos){
		parent_helal.gameObject.SetActive (true);

		Color temp_color = Color.white;
		temp_color.a = 0;
		parent_helal.GetComponentInChildren<Image> ().color = temp_color;

		for (float i = 0; i < 1; i += 0.1f) {
			yield return new WaitForSeconds (0.001f);
			temp_color.a = i;
			parent_helal.GetComponentInChildren<Image> ().color = temp_color;
		}

		float random;
		// Bands on pos.x: above 135 gives 0–19, above 111 gives 20–59, above 69 gives 60–99,
		// otherwise 100–139. Integer Random.Range excludes the maximum, so x = 120 yields a
		// whole-number angle from 20 to 59.
		if (pos.x > 111f) {
			if (pos.x > 135f) {
				random = Random.Range (0, 20);
			} else {
				random = Random.Range (20, 60);
			}
		} else if (pos.x > 69f) {
			random = Random.Range (60, 100);
		} else {
			random = Random.Range (100, 140);
		}
		parent_helal.eulerAngles = new Vector3 (parent_helal.eulerAngles.x, parent_helal.eulerAngles.y, random);

		for (float i = 1; i < 1.2f; i += 0.05f) {
			yield return new WaitForSeconds (0.001f);
			parent_helal.localScale = new Vector3 (i, i, i);
		}
		yield return new WaitForSeconds (0.1f);
		for (float i = 1.2f; i > 1; i -= 0.01f) {
			yield return new WaitForSeconds (0.001f);
			parent_helal.localScale = new Vector3 (i, i, i);
		}
		yield return new WaitForSeconds (0.1f);

		for (float i = 1; i > 0; i -= 0.1f) {
			yield return new WaitForSeconds (0.001f);
			temp_color.a = i;
			parent_helal.GetComponentInChildren<Image> ().color = temp_color;
		}

		parent_helal.gameObject.SetActive (false);
	}

	/// <summary>
	/// Alpha rises by blood_speed_on and falls by blood_speed_off every 0.01 s. A speed of zero or
	/// less never ends its loop, which leaves active false for good.
	/// </summary>
	private IEnumerator delay_active(){
		blood.gameObject.SetActive (true);
		active = false;

		Color temp_color = Color.white;
		temp_color.a = 0;

		for (float i = 0; i <= 1; i += blood_speed_on) {
			temp_color.a = i;
			blood.color = temp_color;
			yield return new WaitForSeconds (0.01f);
		}

		yield return new WaitForSeconds (0.1f);

		for (float i = 1; i > 0; i -= blood_speed_off) {
			temp_color.a = i;
			blood.color = temp_color;
			yield return new WaitForSeconds (0.01f);
		}

		blood.gameObject.SetActive (false);
		// Re-arms player hits only after the blood overlay is fully hidden.
		active = true;
	}
}
