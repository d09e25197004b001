/*
 * Pins the character's left hand to the grip point of the active weapon while
 * TPSA_PlayerController.active_tir_zadan is set and the character is not crouched. Start caches
 * the Animator. _OnAnimatorIK then checks guns in index order and uses the first active one's
 * matching makan_dast transform as the left-hand IK target, at full position and rotation weight.
 */
using UnityEngine;
public class IK_Dast_Chsp : MonoBehaviour
{
	public bool active_kolt=false;
	
	/// <summary>
	/// Grip points paired by index with guns, so makan_dast[i] must belong to guns[i].
	/// </summary>
	public Transform[] makan_dast;
	public GameObject[] guns;
	public TPSA_WeaponController PWController;
	Animator ch;
	// Use this for initialization
	void Start ()
	{
		ch = GetComponent<Animator>();
	}
	void  _OnAnimatorIK()
	{

		// If no gun in slots 0 to 4 is active, no IK target is set on this pass.
		if (TPSA_PlayerController.active_tir_zadan &&(!GetComponent<TPSA_PlayerController>().IsCrouched)) {
			if(guns[0].activeSelf){
				ch.SetIKPosition(AvatarIKGoal.LeftHand,makan_dast[0].position);
	ch.SetIKPositionWeight(AvatarIKGoal.LeftHand,1);
	
	ch.SetIKRotation(AvatarIKGoal.LeftHand,makan_dast[0].rotation);
	ch.SetIKRotationWeight(AvatarIKGoal.LeftHand,1);
			}else if(guns[1].activeSelf){
				ch.SetIKPosition(AvatarIKGoal.LeftHand,makan_dast[1].position);
				ch.SetIKPositionWeight(AvatarIKGoal.LeftHand,1);
				
				ch.SetIKRotation(AvatarIKGoal.LeftHand,makan_dast[1].rotation);
				ch.SetIKRotationWeight(AvatarIKGoal.LeftHand,1);
			}else if(guns[2].activeSelf){
				ch.SetIKPosition(AvatarIKGoal.LeftHand,makan_dast[2].position);
				ch.SetIKPositionWeight(AvatarIKGoal.LeftHand,1);
				
				ch.SetIKRotation(AvatarIKGoal.LeftHand,makan_dast[2].rotation);
				ch.SetIKRotationWeight(AvatarIKGoal.LeftHand,1);
			}else if(guns[3].activeSelf){
				ch.SetIKPosition(AvatarIKGoal.LeftHand,makan_dast[3].position);
				ch.SetIKPositionWeight(AvatarIKGoal.LeftHand,1);
				
				ch.SetIKRotation(AvatarIKGoal.LeftHand,makan_dast[3].rotation);
				ch.SetIKRotationWeight(AvatarIKGoal.LeftHand,1);
			}else if(guns[4].activeSelf){
				ch.SetIKPosition(AvatarIKGoal.LeftHand,makan_dast[4].position);
				ch.SetIKPositionWeight(AvatarIKGoal.LeftHand,1);
				
				ch.SetIKRotation(AvatarIKGoal.LeftHand,makan_dast[4].rotation);
				ch.SetIKRotationWeight(AvatarIKGoal.LeftHand,1);
			}
		} 
	}

	
}
