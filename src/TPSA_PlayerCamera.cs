using UnityEngine;

/// <summary>
/// Follows the player from over its shoulder. A drag on the screen (the Mouse X and Mouse Y axes)
/// turns the view while CanControll is true; larzesh_camera turns this component off while it
/// shakes the camera.
/// </summary>
public class TPSA_PlayerCamera : MonoBehaviour
{
	public Transform Player;
	public bool CanControll = true;
	public Vector3 Offset = new Vector3(0.6f, 1.7f, -2.0f);
	public float Sensitivity = 1.0f;
	public float MinPitch = -60.0f;
	public float MaxPitch = 60.0f;

	private float yaw;
	private float pitch;

	void Start ()
	{
		yaw = Player.eulerAngles.y;
	}

	void LateUpdate ()
	{
		if(CanControll){
			yaw += Input.GetAxis("Mouse X") * Sensitivity;
			pitch = Mathf.Clamp(pitch - Input.GetAxis("Mouse Y") * Sensitivity, MinPitch, MaxPitch);
		}
		transform.rotation = Quaternion.Euler(pitch, yaw, 0);
		transform.position = Player.position + Quaternion.Euler(0, yaw, 0) * Offset;
	}
}
