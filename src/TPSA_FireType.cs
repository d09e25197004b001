/// <summary>
/// Serializable container for the enum of fire methods a weapon uses.
/// </summary>
[System.Serializable]
public class TPSA_FireType
{
	public enum Type{
		None,
		Raycast,
		Physics,
		Trajectory
	}
	
}
