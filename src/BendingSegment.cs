/*
 * Serializable settings for a bend chain from firstTransform to lastTransform, with runtime
 * fields, plus a joint and effect pair.
 */
using UnityEngine;


[System.Serializable]
public class BendingSegment
{
    public float bendingMultiplier = 0.6f;
    public float maxAngleDifference = 30;
    public float maxBendingAngle = 80;
    public float responsiveness = 5;
    public Transform firstTransform;
    public Transform lastTransform;
    public float thresholdAngleDifference;
  

    /// <summary>
    /// Internal fields are not serialized by Unity, so they keep only runtime state.
    /// </summary>
    internal float angleH;
    internal float angleV;

    internal Vector3 dirUp;
    internal Vector3 referenceLookDir;
    internal Vector3 referenceUpDir;

    internal int chainLength;
    internal Quaternion[] origRotations;
}
[System.Serializable]
public class NonAffectedJoints
{
    public Transform joint;
    public float effect;

}
