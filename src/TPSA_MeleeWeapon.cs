/*
 * Each frame, while the controller has melee in use and the selected weapon has bullet type None
 * and a melee start point, casts a line between the weapon's melee start and end points against
 * hitLayer. The first collider hit is reported to the controller with HitEnemyWithMelee.
 */
using UnityEngine;

public class TPSA_MeleeWeapon : MonoBehaviour {
	
	public TPSA_PlayerController Pc;
	public Transform Player;
	public GameObject Teste;
	public LayerMask hitLayer;
	private Transform RaycastStartPosition;
	private Transform RaycastEndPosition;
	
	void Update () {
		if(Pc.UseMelee 
		   && Pc.PWController.CurrentSelectedWeapon != null
		   && Pc.PWController.CurrentSelectedWeapon.BulletType == TPSA_BulletType.Type.None
		   && Pc.PWController.CurrentSelectedWeapon.MeleeRayStartPoint != null)
		{
			RaycastStartPosition = Pc.PWController.CurrentSelectedWeapon.MeleeRayStartPoint;	
			RaycastEndPosition = Pc.PWController.CurrentSelectedWeapon.MeleeRayEndPoint;
			
			RaycastHit returnHit;
			// Runs every frame, so a target that stays across the line is reported again on each
			// frame.
			if (Physics.Linecast(RaycastStartPosition.position, RaycastEndPosition.position, out returnHit, hitLayer)) {
				Pc.HitEnemyWithMelee(returnHit.collider.gameObject, returnHit);
			}
		}else{
			RaycastStartPosition = null;
			RaycastEndPosition = null;
		}
	}
}
