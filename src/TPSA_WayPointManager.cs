/*
 * Holds the ordered waypoint list that patrolling cycles through by index.
 */
using UnityEngine;
using System.Collections.Generic;

public class TPSA_WayPointManager : MonoBehaviour {

	public List<TPSA_AI_WayPoint> WayPoints = new List<TPSA_AI_WayPoint>();
}
