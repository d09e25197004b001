/// <summary>
/// Serializable container for the enum of bullet kinds a weapon fires.
/// </summary>
[System.Serializable]
public class TPSA_BulletType {
	public enum Type{
		None,
		Pistol,
		AK47,
		UMP45,
		M4A1,
		Sniper,
		Shotgun,
		RocketLauncher,
		Grenade
	}
}
