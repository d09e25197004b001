using UnityEngine;

/// <summary>
/// Turns the upper body with the player's view, so the weapon points where the camera looks.
/// </summary>
public class TPSA_AimController : MonoBehaviour
{
	public Transform MiddleSpine;
	public TPSA_PlayerCamera PCamera;

	void LateUpdate ()
	{
		if(MiddleSpine != null && PCamera != null){
			MiddleSpine.rotation = PCamera.transform.rotation;
		}
	}
}
