/*
 * Carries one hit's collider, damage, power, ray and raycast result together.
 */
using UnityEngine;


public class TPSA_Damage {
    public Collider collider;
    public float Damage;
    public float Power;
    public Ray ray;
    public RaycastHit hit;
}
