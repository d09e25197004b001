/*
 * Projectile that reacts once, on its first collision with a layer in CheckLayer. It spawns an
 * impact effect and plays a sound. It then sends ReceiveDamage to, and pushes away, every collider
 * within DamageRange before destroying itself.
 */
using UnityEngine;

public class TPSA_PhysicsFireObject : MonoBehaviour
{
	public Transform selfTransform;
	public Rigidbody SelfRigidBody;
	public TPSA_Damage DamageInformation;

	public AudioClip ImpactAudio;
	public GameObject ImpactPrefab;

	public float DamageRange = 50.0f;

	public LayerMask CheckLayer;
	
	/// <summary>
	/// Latches after the first qualifying collision so later contacts cause no second reaction.
	/// </summary>
	private bool impactStarted = false;

	void Start(){
		selfTransform = transform;
		SelfRigidBody = GetComponent<Rigidbody>();
		
	}

	void OnCollisionEnter(Collision collision){
		if(!impactStarted){
			int oLayer = collision.collider.gameObject.layer;
			
			// Tests the collider's layer bit in the mask; layer 8, for example, checks bit value
			// 256.
			if((CheckLayer.value & (1 << oLayer)) == 1 << oLayer){
				impactStarted = true;
				impactReaction();
			}
		}
	}

	void impactReaction()
	{
		Collider[] hitColiders = Physics.OverlapSphere(selfTransform.position, DamageRange);
		
		//Particle effect
		if(ImpactPrefab != null){
			Instantiate(ImpactPrefab, selfTransform.position, selfTransform.rotation);
			Destroy(gameObject, 6);
		}
		
		//Impact sound
		if(ImpactAudio != null){
			TPSA_Utils.PlaySoundAtPosition(ImpactAudio, selfTransform.position, 1f, null, DamageRange);
		}

		//Physics
		foreach(Collider hit in hitColiders){
			Component temp = (Component)hit;
			
			// Every collider in range gets the message up its hierarchy, with or without a
			// rigidbody, and missing receivers are ignored.
			temp.SendMessageUpwards("ReceiveDamage", DamageInformation, SendMessageOptions.DontRequireReceiver);
			
			Rigidbody r = temp.GetComponent<Rigidbody>();
			
			if(r == null) continue;
			
			// VelocityChange applies Power as a speed change regardless of the body's mass.
			r.AddExplosionForce(DamageInformation.Power, selfTransform.position, DamageRange, 0, ForceMode.VelocityChange);
			
			r = null;
		}
		
		Destroy(gameObject);
	}
}
