/*
 * Moves an enemy with a CharacterController through waypoints, turning smoothly toward each one
 * and pausing there for the matching pauseDuration entry. Waypoints 2 and 3 are replaced by points
 * built from pos_add_x and pos_add_z, and the second of these is shifted sideways by a random
 * offset. While paused the enemy faces character_asli and enables tir_zadan_doshman; while moving
 * it disables it. Two Animator integers switch between idle and run.
 */
using UnityEngine;

public class doshman_controller : MonoBehaviour {

	public float           patrolSpeed = 3f;
	public bool            loop = true;
	public float           dampingLook = 6f;

	public Transform character_asli;
	public Transform[] waypoint;
	public float[] pauseDuration;

	private float curTime;
	private int currentWaypoint;
	private CharacterController character;

	public float pos_add_x;
	public float pos_add_z;

	bool active;

	void Start() 
	{
		active = false;
		character = GetComponent<CharacterController>();
	}
float fasele_x;
	void Update() 
	{
		if (currentWaypoint < waypoint.Length) {
			patrol ();
		} else if (loop) {
			// A looping enemy returns to the second-to-last waypoint, so it keeps alternating
			// between the last two. This needs at least two waypoints.
			currentWaypoint = waypoint.Length-2;
		}
	}

	private void patrol()
	{

        Vector3 targetDir = waypoint[currentWaypoint].position;

		if (currentWaypoint == 2) {
			active = true;
			targetDir = new Vector3 (pos_add_x, waypoint[currentWaypoint].position.y, pos_add_z);

		} else

		if (currentWaypoint == 3) {

			// active is set at waypoint 2, so a new offset is drawn once per visit rather than
			// every frame.
			if (active)
            {
				active = false;

				if (Random.Range (0, 2) == 0) {
					// Integer Random.Range excludes the top value, so the offset is 7 to 12 or -13
					// to -8.
					fasele_x = Random.Range (7, 13);
				} else {
					fasele_x = Random.Range (-13, -7);
				}

			}

			targetDir = new Vector3 (pos_add_x+fasele_x, waypoint[currentWaypoint].position.y, pos_add_z);

		} else
        {

			targetDir = waypoint[currentWaypoint].position;

		}

		
		// Flattening the target to the enemy's height makes the arrival test use horizontal
		// distance only.
		targetDir.y = this.transform.position.y;
		Vector3 velocity = targetDir - transform.position;

		if (velocity.magnitude < 0.5f) {
			// Zero means no pause is running, so the first frame within 0.5 units records when the
			// pause began.
			if (curTime == 0) {
				curTime = Time.time;
			}
			if (Time.time - curTime >= pauseDuration [currentWaypoint]) {
				currentWaypoint++;
				curTime = 0;
			}

			gameObject.GetComponent<Animator> ().SetInteger ("idle_to_run",0);
			gameObject.GetComponent<Animator> ().SetInteger ("run_to_idle",1);

			transform.LookAt (character_asli);

			GetComponent<tir_zadan_doshman> ().active = true;
			//stop
		} else {

			Quaternion lookRot = Quaternion.LookRotation (targetDir-transform.position);
			transform.rotation = Quaternion.Slerp(transform.rotation, lookRot,  Time.deltaTime * dampingLook);
			character.Move(velocity.normalized * patrolSpeed * Time.deltaTime);

			gameObject.GetComponent<Animator> ().SetInteger ("run_to_idle",0);
			gameObject.GetComponent<Animator> ().SetInteger ("idle_to_run",1);
		
			GetComponent<tir_zadan_doshman> ().active = false;

		}
	}


}
