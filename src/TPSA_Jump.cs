/*
 * Component that tags a scene object with one of three jump kinds.
 */
using UnityEngine;


[System.Serializable]
public class TPSA_Jump
{
    public enum Type {JumpOver , StepUp, JumpWall}
}
public class TPSA_JumpObject : MonoBehaviour {

    public TPSA_Jump.Type JumpType;
}
