/*
 * Runs a NavMeshAgent enemy through a priority state machine. A trigger sphere senses the tagged
 * target, either seen (inside the view cone with a clear raycast) or heard (moving noisily within
 * VisionRange of navmesh path length). UpdateBrain then picks Dead, GoToPosition, Attacking,
 * Chasing, Patrolling or Idle and steers the agent. UpdateAnimation turns the agent's desired
 * velocity into Animator speed and turn rate, and OnAnimatorMove feeds the resulting root motion
 * back as agent velocity and body rotation. Nothing here calls UpdateBrain or UpdateAnimation, so
 * a subclass must call both each frame. A Sensor.TargetPosition of Vector3.zero means no known
 * target position.
 */
using UnityEngine;
using UnityEngine.AI;

[RequireComponent(typeof(Rigidbody))]
[RequireComponent(typeof(Animator))]
[RequireComponent(typeof(SphereCollider))]
[RequireComponent(typeof(NavMeshAgent))]
public class TPSA_AI : MonoBehaviour {

	#region enum
	
	public enum States
	{
		Idle, Dead, Chasing, Attacking, Patrolling, GoToPosition
	}
	public enum GoToStatus
	{
		Idle, Trying, TimeOut, ReachLocation
	}
	
	#endregion
	
	#region structs
	
	[System.Serializable]
	public class AnimatorOptions
	{
		public float RotationDeadZone = 5;
		public float SpeedDampTime =  0.9f;
		public float AngularSpeedDampTime = 0.4f;
		public float AngleResponseTime = 0.3f;
	}

	[System.Serializable]
	public class SensorOptions
	{
		public bool IsPlayerInSight;
		public bool IsPlayerMakingNoise;
		public bool GoTo;
		public string PlayerTag = "Player";
		public float FieldOfViewAngle = 200.0f;
		public float VisionRange = 20.0f;
		public float AttackDistance =  3.0f;
		public Vector3 TargetPosition =  Vector3.zero;
		public Vector3 GoToPosition =  Vector3.zero;
	}

	[System.Serializable]
	public class BrainOptions
	{
		public States State;
		public GoToStatus GoToStatus;
		public GameObject Target;
		public TPSA_WayPointManager Waypoints;
		public bool Alive = true;
		public float Health = 100;
		public float PatrolSpeed = 3.0f;
		public float ChaseSpeed = 5.0f;
		public float ChaseTimeOut = 5.0f;
		public float PatrolTimeOut = 2.0f;
		public float GoToTimeOut = 20.0f;
		public LayerMask ValidLayers;
	}
	
	#endregion
	
	
	#region public

	[SerializeField]
	public AnimatorOptions Animation;
	[SerializeField]
	public SensorOptions Sensor;
	[SerializeField]
	public BrainOptions Brain;
	
	#endregion
	
	#region protected
	
	protected Rigidbody aiRigidBody;
	protected Animator aiAnimator;
	protected NavMeshAgent Agent;
	protected Transform aiTransform;
	protected SphereCollider sensorArea;
	protected Transform targetTransform;
	
	#endregion
	
	#region private
	
	private int wayPointIndex;
	private float chaseTimer;
	private float patrolTimer;
	private float goToTimer;

	#endregion
	
	
	private void Awake()
	{
		Brain.State = States.Idle;
		Brain.GoToStatus = GoToStatus.Idle;
		
		aiTransform = transform;
		Agent = GetComponent<NavMeshAgent>();
		// The agent must not turn the body, because OnAnimatorMove sets rotation from the
		// animator's root rotation.
		Agent.updateRotation = false;
		aiAnimator = GetComponent<Animator>();
		aiRigidBody = GetComponent<Rigidbody>();
		sensorArea = GetComponent<SphereCollider>();
		Sensor.TargetPosition = Vector3.zero;
		sensorArea.isTrigger = true;
		// The sphere acts only as a trigger sensor, and the kinematic rigidbody lets trigger
		// callbacks fire without physics moving the body.
		aiRigidBody.isKinematic = true;

		// The target is looked up once. If it is missing, both trigger callbacks return early and
		// the AI never sees or hears anything.
		Brain.Target = GameObject.FindGameObjectWithTag(Sensor.PlayerTag);
		if (Brain.Target == null)
			Debug.LogError("There's no target Tag: " + Sensor.PlayerTag + " in scene.");
		
		// FindAngle returns radians, so the degree setting is converted once here. The default 5
		// becomes about 0.087.
		Animation.RotationDeadZone = Animation.RotationDeadZone * Mathf.Deg2Rad;
	}
	
	private void OnAnimatorMove()
	{
		// Turns the animator's per-frame displacement into a velocity. For example, 0.05 units
		// moved in a 0.02 s frame gives 2.5 units/s.
		Agent.velocity = aiAnimator.deltaPosition/Time.deltaTime;
		aiTransform.rotation = aiAnimator.rootRotation;
	}
	
	protected void UpdateAnimation()
	{
		float speed, angle;
		// While attacking a visible target, the AI stands still and only turns toward the target.
		if(Sensor.IsPlayerInSight && Brain.State == States.Attacking )
		{
			speed = 0;
			angle = FindAngle(aiTransform.forward, targetTransform.position - aiTransform.position, aiTransform.up);
		}
		else
		{	
			speed = Vector3.Project(Agent.desiredVelocity, aiTransform.forward).magnitude;
			angle = FindAngle(aiTransform.forward, Agent.desiredVelocity, aiTransform.up);
			
			// Inside the dead zone, the body is snapped to face the path with LookAt and no turn
			// is sent to the animator.
			if(Mathf.Abs(angle) < Animation.RotationDeadZone)
			{
				aiTransform.LookAt(aiTransform.position + Agent.desiredVelocity);
				angle = 0.0f;
			}
		}
		
		// Angle over response time gives a turn rate. For example, 0.6 rad / 0.3 s gives 2 rad/s.
		float AngularSpeed = angle/Animation.AngleResponseTime;
		aiAnimator.SetFloat("Speed" ,speed, Animation.SpeedDampTime, Time.deltaTime);
		aiAnimator.SetFloat("AngularSpeed",AngularSpeed, Animation.AngularSpeedDampTime, Time.deltaTime);

	}
	
	/// <summary>
	/// Gives a signed angle in radians, positive when toVector lies to the right of fromVector
	/// around upVector. A vector 90° to the right gives about +1.571. A zero vector gives 0.
	/// </summary>
	private float FindAngle(Vector3 fromVector, Vector3 toVector, Vector3 upVector)
	{
		if(toVector == Vector3.zero)
			return 0.0f;
		
		float angle = Vector3.Angle(fromVector, toVector);
		Vector3 normal = Vector3.Cross(fromVector, toVector);
		angle *= Mathf.Sign( Vector3.Dot(normal, upVector));
		angle *= Mathf.Deg2Rad;
		
		return angle;
	}

	/// <summary>
	/// Only records the request. UpdateBrain acts on it on its next call and ignores it if the
	/// position is Vector3.zero.
	/// </summary>
	protected void GoToLocation(Vector3 position)
	{
		Sensor.GoTo = true;
		Sensor.GoToPosition = position;
	}

	/// <summary>
	/// Nothing is cleared once the AI is dead. IsPlayerInSight is left as it is.
	/// </summary>
	protected void ResetSensor()
	{
		if (Brain.Alive)
		{
			targetTransform =  null;
			Sensor.IsPlayerMakingNoise = false;
			Sensor.TargetPosition = Vector3.zero;
		}
	}
	
	/// <summary>
	/// Runs on every physics step while a collider overlaps the sensor sphere. Sight is cleared
	/// first and set again only when the target is within half of FieldOfViewAngle of forward (100°
	/// either side by default) and the first ValidLayers hit of a ray cast from one unit above the
	/// pivot, limited to VisionRange, is the target itself.
	/// </summary>
	private void OnTriggerStay(Collider other)
	{
		if (Brain.Target == null ){
			return;
		}

		if(other.gameObject == Brain.Target)
		{
			Sensor.IsPlayerInSight = false;
			
			
			Vector3 direction = other.transform.position - aiTransform.position;
			
			if (Vector3.Angle(direction, aiTransform.forward) < Sensor.FieldOfViewAngle*0.5f)
			{
				RaycastHit hit;
				if (Physics.Raycast(aiTransform.position + aiTransform.up, direction.normalized, out hit, Sensor.VisionRange, Brain.ValidLayers))
				{
					if(hit.collider.gameObject == Brain.Target)
					{
						Sensor.IsPlayerInSight = true;
						targetTransform = Brain.Target.transform;
						Sensor.TargetPosition = targetTransform.position;
					}
				}
			}
			
			// Hearing is checked only when no position is already known, and it measures navmesh
			// route length rather than straight distance, so a target behind a wall with a long
			// way round counts as out of range.
			if(Sensor.IsPlayerMakingNoise && Sensor.TargetPosition == Vector3.zero )
			{
				if (CalculatePathLength(Brain.Target.transform.position) <= Sensor.VisionRange) {
						targetTransform = Brain.Target.transform;
						Sensor.TargetPosition = targetTransform.position;
				}
			}	
			
		}
		
	}

	/// <summary>
	/// Leaving the sphere clears only sight. TargetPosition stays set, so UpdateBrain keeps chasing
	/// toward the last known spot.
	/// </summary>
	private void OnTriggerExit(Collider other)
	{
		if (Brain.Target == null ) 
		{
			return;
		}

		if(other.gameObject == Brain.Target)
		{
			Sensor.IsPlayerInSight = false;
		}
	}
	
	/// <summary>
	/// Sums the segment lengths of start, path corners, then target. If the agent is disabled or no
	/// path is found there are no corners, and the result is the straight-line distance.
	/// </summary>
	private float CalculatePathLength(Vector3 targetPosition)
	{
		NavMeshPath path =  new NavMeshPath();
	
		if(Agent.enabled)
			Agent.CalculatePath(targetPosition, path);
					
		Vector3[] wpath = new Vector3[path.corners.Length + 2];
		wpath[0] = aiTransform.position;
		wpath[wpath.Length-1] = targetPosition;
		for(int i = 0; i < path.corners.Length; ++i)
		{
			wpath[i+1] = path.corners[i];
		}
					
		float pathLength = 0.0f;
		for(int i = 0; i < wpath.Length-1; ++i)
		{
			pathLength += Vector3.Distance(wpath[i],wpath[i+1]);
		}
		
		return pathLength;
	}
	
	private void OnDrawGizmos()
	{
		if(Sensor.TargetPosition != Vector3.zero)
		{
			Gizmos.color = Color.red;
			Gizmos.DrawSphere(Sensor.TargetPosition, 0.18f);
		}
	}
	
	/// <summary>
	/// Later branches run only when earlier ones fail. Death wins over a go-to request, which wins
	/// over the sighted target, which wins over a remembered position, then waypoints, then idle.
	/// </summary>
	protected void UpdateBrain()
	{
		if (!Brain.Alive || Brain.Health <= 0)
		{
			Agent.Stop();
			Brain.State = States.Dead;
		}
		
		else if(Sensor.GoTo && Sensor.GoToPosition != Vector3.zero)
		{
			// A new request starts timing from zero, while a request already being attempted keeps
			// its accumulated time.
			if(Brain.GoToStatus != GoToStatus.Trying)
				goToTimer = 0.0f;
				
			GoToLocation();
			Brain.State = States.GoToPosition;
		}
		else if(Sensor.IsPlayerInSight)
			if(Vector3.Distance(aiTransform.position, targetTransform.position) <= Sensor.AttackDistance)
				Brain.State = States.Attacking;
			else
			{
				// The target is seen but farther than AttackDistance in straight-line distance.
				Chasing();
				Brain.State = States.Chasing;
			}
		else if(targetTransform != null && Sensor.TargetPosition != Vector3.zero)
		{
			// The target is not in sight but its last position is remembered. Chasing clears that
			// position after ChaseTimeOut, which ends this branch.
			Chasing();
			Brain.State = States.Chasing;
		}
		else if(Brain.Waypoints != null)
		{
			Patrolling();
			Brain.State = States.Patrolling;
		}
		else
		{
			Agent.Stop();
			Brain.State = States.Idle;
		}
		
		// Every moving state, Attacking included, re-enables the agent after an earlier Stop.
		if(Brain.State != States.Idle && Brain.State != States.Dead)
			Agent.Resume();
	}

	private void Chasing()
	{	
		// The destination is only updated when the target position is more than 2 units away
		// (squared 4), so small moves do not re-path.
		if((Sensor.TargetPosition - aiTransform.position).sqrMagnitude > 4.0f)
			Agent.destination = Sensor.TargetPosition;

		Agent.speed = Brain.ChaseSpeed;
		if(Agent.remainingDistance < Agent.stoppingDistance)
		{
			// The timer grows only while the agent sits at its destination. After ChaseTimeOut
			// (default 5 s) the remembered position is dropped.
			chaseTimer += Time.deltaTime;
			if (chaseTimer >= Brain.ChaseTimeOut) {
				Sensor.TargetPosition = Vector3.zero;
				chaseTimer = 0.0f;
			}
		}
		else
			chaseTimer = 0.0f;
	}
	
	private void Patrolling()
	{
		Agent.speed = Brain.PatrolSpeed;
		// After waiting PatrolTimeOut at a waypoint, the index advances and wraps. With 3
		// waypoints, index 2 goes back to 0.
		if(Agent.destination == Vector3.zero || Agent.remainingDistance < Agent.stoppingDistance)
		{
			patrolTimer += Time.deltaTime;
			if(patrolTimer >= Brain.PatrolTimeOut)
			{
				if(wayPointIndex == Brain.Waypoints.WayPoints.Count - 1)
					wayPointIndex = 0;
				else
					++wayPointIndex;
					
				patrolTimer = 0.0f;
			}
		}
		else
			patrolTimer = 0.0f;
		
		Agent.destination = Brain.Waypoints.WayPoints[wayPointIndex].position;
	}
	
	/// <summary>
	/// A request ends when it times out (GoToTimeOut, default 20 s) or when remaining distance is
	/// at most 0.1 and more than 1.8 s have passed. Before 1.8 s, an apparent arrival is not yet
	/// accepted.
	/// </summary>
	private void GoToLocation()
	{
		Agent.speed = Brain.ChaseSpeed;
		Agent.destination = Sensor.GoToPosition;
				
		goToTimer += Time.deltaTime;
		
		if(goToTimer >= Brain.GoToTimeOut)
		{
			Brain.GoToStatus = GoToStatus.TimeOut;
			GoToTimedOut(aiTransform.position);
		}
		else if ( Agent.remainingDistance  > 0.1f)
		{
			Brain.GoToStatus = GoToStatus.Trying;
			return;
		}
		else if(goToTimer > 1.8f)
		{
			Brain.GoToStatus = GoToStatus.ReachLocation;
			GoToReachLocation(aiTransform.position);
		}
		else
			return;
		
		// Clearing the request ends the GoToPosition branch. GoToStatus keeps its final value, so
		// the next request resets the timer.
		goToTimer = 0.0f;
		Sensor.GoTo = false;
		Sensor.GoToPosition = Vector3.zero;
	}

	/// <summary>
	/// Virtual hooks, each called once when a request finishes, with the AI's position at that
	/// moment.
	/// </summary>
	protected virtual void GoToTimedOut(Vector3 CurrentPosition) 
	{
		Debug.Log("AI timed out the GoToPosition: "+ CurrentPosition);
	}
	
	protected virtual void GoToReachLocation(Vector3 CurrentPosition)
	{
		Debug.Log("AI reach the GoToPosition: "+ CurrentPosition);
	}
}
