/*
 * Forwards collisions of a weapon collider to the big zombie on its root object. A collider on the
 * zombie's valid layers that carries the player tag calls Attack, which decides whether damage
 * lands.
 */
using UnityEngine;

public class TPSA_AI_ZombieWeaponAttack : MonoBehaviour {

	
	private TPSA_AI_BigZombieBehaviour tZmb;
	private LayerMask hitLayer;
	
	private void Awake()
	{
		// The layer mask is copied once, so later changes to ValidLayers are not seen here.
		tZmb = transform.root.gameObject.GetComponent<TPSA_AI_BigZombieBehaviour>();
		if(tZmb != null)
			hitLayer = tZmb.Brain.ValidLayers;
	}
	
	void OnCollisionEnter(Collision collision)
	{
		if(tZmb != null)
		{
			int colliderLayer = collision.collider.gameObject.layer;
			if( (hitLayer.value & (1 << colliderLayer)) == (1 << colliderLayer) && collision.collider.gameObject.tag == tZmb.Sensor.PlayerTag)
			{
				tZmb.Attack(collision.gameObject);				
			}
		}
	}

}
