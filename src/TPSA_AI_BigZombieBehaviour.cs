/*
 * Drives the base AI each frame while the player lives, marks the player as noisy whenever they
 * move without crouching, and maps brain state onto Animator bools. Swings are spaced by
 * attackTimer, counted down in FixedUpdate. Damage is dealt through Attack, which a weapon
 * collider calls, and hitPlayer limits it to one hit per swing. ReceiveDamage lowers health,
 * starts a single 15 s wounded phase and sets hit-direction parameters. Die stops the agent and
 * destroys the object 13 s later.
 */
using UnityEngine;

public class TPSA_AI_BigZombieBehaviour : TPSA_AI {
	
	/// <summary>
	/// Hashed once so they can be compared directly with a state's tagHash.
	/// </summary>
	private static int AttackHashTag = Animator.StringToHash("Attack");
	private static int HitHashTag = Animator.StringToHash("Hit");
	private static int DieHashTag = Animator.StringToHash("Die");
	private static int WoundedHashTag = Animator.StringToHash("Wounded");
	
	public float AttackDamage = 20.0f;
	public bool IsWounded;
	private bool wasWounded;
	public float AttackTimeOut = 5.0f;
	
	private bool hitPlayer = false;
	private TPSA_PlayerController PController;
	private float lookWeight= 0.0f;
	private float attackTimer;
	
	private void Update()
	{
		
		if (PController == null && Brain.Target != null) {
			PController = Brain.Target.GetComponent<TPSA_PlayerController>();
		}
		
		if(PController != null && PController.Health > 0 && !PController.IsDead)
		{
			if(( PController.CurrentHorizontalSpeed != 0 || PController.CurrentSpeed != 0 ) && !PController.IsCrouched )
				Sensor.IsPlayerMakingNoise = true;
			else
				Sensor.IsPlayerMakingNoise = false;
			
			UpdateBrain();
			UpdateAnimation();
			UpdateAnimatorStates();
		}
		else
			ResetSensor();
			
	}
	
	private void FixedUpdate() 
	{
		if(attackTimer > 0.0f)
			attackTimer -= Time.fixedDeltaTime;
	}
	
	private void OnAnimatorIK(int layerIndex)
	{
		// Eases the head look weight back to zero at twice the frame time.
		if(!Brain.Alive || !Sensor.IsPlayerInSight || IsWounded || PController.IsDead )
		{
			lookWeight = Mathf.Lerp(lookWeight, 0.0f, Time.deltaTime * 2);
			aiAnimator.SetLookAtWeight(lookWeight);
			return;
		}
		
		if(targetTransform != null)
		{
			aiAnimator.SetLookAtPosition(PController.AimController.MiddleSpine.position);
			lookWeight = Mathf.Lerp(lookWeight, 0.8f, Time.deltaTime * 1);
			aiAnimator.SetLookAtWeight(lookWeight, 1.0f);
		}
	}
	
	protected override void GoToTimedOut(Vector3 CurrentPosition)
	{}
	
	protected override void GoToReachLocation(Vector3 CurrentPosition)
	{}
	

	protected void UpdateAnimatorStates()
	{
		// Each bool is cleared as soon as the animator enters the matching tagged state, so it
		// acts as a one-shot trigger. Hit states are read from layer 2.
		int actionTagHash = aiAnimator.GetCurrentAnimatorStateInfo(0).tagHash;
	
		if(aiAnimator.GetCurrentAnimatorStateInfo(2).tagHash == HitHashTag)
			aiAnimator.SetBool("GetHit",false);

		if(actionTagHash == DieHashTag)
			aiAnimator.SetBool("Die",false);

		if(actionTagHash == WoundedHashTag)
			aiAnimator.SetBool("Wounded",false);
			
		if(actionTagHash == AttackHashTag)
			aiAnimator.SetBool("Attack",false);

		// A swing starts only when the timer has run out. With AttackTimeOut 5, swings start at
		// most once every 5 s.
		if(Brain.State == States.Attacking && attackTimer <= 0.0f)
		{
			aiAnimator.SetBool("Block",false);
			aiAnimator.SetBool("Attack", true);
			attackTimer = AttackTimeOut;
			hitPlayer = false;
		}
			
	}
	
	public void Attack(GameObject pl)
	{	
		if(!hitPlayer && Brain.State == States.Attacking)
		{
			if(aiAnimator.GetCurrentAnimatorStateInfo(0).tagHash == AttackHashTag)
			{
				TPSA_PlayerController plController = pl.GetComponent<TPSA_PlayerController>();
				if(plController != null)
				{
					TPSA_Damage dmg = new TPSA_Damage();
					dmg.hit = new RaycastHit();
					dmg.collider = pl.GetComponent<Collider>();
					dmg.ray = new Ray(aiTransform.position, aiTransform.forward);
					dmg.Damage = AttackDamage;
					dmg.Power = 0.0f;
					// Passes the damage to a ReceiveDamage method on the player or its parents.
					// hitPlayer then blocks further hits until the next swing.
					plController.SendMessageUpwards("ReceiveDamage",dmg, SendMessageOptions.DontRequireReceiver );
					hitPlayer = true;
				}
				plController = null;
			}
		}
	}
	
	public void ReceiveDamage(TPSA_Damage dmg)
	{
		if(!Brain.Alive || IsWounded)
			return;
		
		if(Brain.Health > 0)
		{
			// Not remove health if is Wounded
			if(dmg.collider != null && dmg.collider.tag != "Metal" && !IsWounded)
				Brain.Health -= dmg.Damage;
				
			// With the default starting Health of 100, the first hit, even on a Metal collider,
			// triggers the wounded phase. wasWounded keeps it to once, and while IsWounded is set,
			// the early return ignores all damage.
			if(!wasWounded && Brain.Health <= 100)
			{
				aiAnimator.SetBool("Wounded",true);
				aiAnimator.SetBool("Recovered", false);
				wasWounded = true;
				IsWounded = true;
				StartCoroutine(WaitRecoverTime());
			}
					
			// The reverse of the shot, in local space, jittered by 0.2 and flattened. A shot
			// straight into the face gives local (0,0,1), so Hit_x ≈ 1 and Hit_y ≈ 0.
			Vector3 direction = -dmg.ray.direction;
				
			direction = aiTransform.InverseTransformDirection(direction);

			direction = direction + Random.insideUnitSphere * 0.2f;
				
			direction.y = 0.0f;
			direction = direction.normalized;
			
			float z = direction.z;
			float x = direction.x;
			aiAnimator.SetFloat("Hit_y", x);
			aiAnimator.SetFloat("Hit_x", z);
				
			aiAnimator.SetBool("GetHit", true);
				
				
			if(Brain.Health <= 0)
			{
				aiAnimator.SetBool("GetHit",false);
				Die();
			}
		}
		else
		{
			aiAnimator.SetBool("GetHit",false);
			Die();
		}
	}
	
	private System.Collections.IEnumerator WaitRecoverTime()
	{
		yield return new WaitForSeconds(15.0f);
		IsWounded = false;
		aiAnimator.SetBool("Recovered", true);
	}
	
	/// <summary>
	/// The Alive guard makes repeated calls do nothing.
	/// </summary>
	public void Die()
	{
		if(Brain.Alive)
		{
			Brain.Alive = false;
			aiAnimator.SetBool("Block", false);
			aiAnimator.SetBool("Wounded",false);
			aiAnimator.SetBool("Die",true);
			Agent.Stop();
			Destroy(gameObject, 13);
		}
	}
}
