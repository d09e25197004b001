/*
 * Holds hand targets and a parent Rigidbody for a pushable object, and logs an error on Start if
 * it has its own Rigidbody.
 */
using UnityEngine;


public class TPSA_PushObject : MonoBehaviour {
    public Transform LeftHandPosition;
    public Transform RightHandPosition;
    public Rigidbody ParentRigidbody;
    private void Start()
    {
        if (GetComponent<Rigidbody>() != null)
        {
            Debug.LogError("You should not use rigidbody component to this object.");
        }
    }
    



    private void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.cyan;
        // Draws 0.08-radius spheres at both hand targets while selected.
        Gizmos.DrawSphere(LeftHandPosition.position, 0.08f);
        Gizmos.DrawSphere(RightHandPosition.position, 0.08f);
    }
}
