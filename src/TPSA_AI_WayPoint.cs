using UnityEngine;

/// <summary>
/// A patrol point placed in the scene; TPSA_WayPointManager lists them in visiting order.
/// </summary>
public class TPSA_AI_WayPoint : MonoBehaviour
{
	public Vector3 position {
		get { return transform.position; }
	}
}
