/// <summary>
/// One key's id, whether it is held, and its quantity.
/// </summary>
[System.Serializable]
public class TPSA_KeyConfig
{
	public int KeyId;
	public bool HasKey = false;
	public int Quantity = 0;
}
