/*
 * Enumerates four item kinds: key, bandage, bullet box and weapon.
 */
using UnityEngine;

[System.Serializable]
public class TPSA_Object
{
    public enum Type { Key, Bandage, BulletBox, Weapon }
}
