/// <summary>
/// Read-only current and next float values; nothing here assigns them.
/// </summary>
public class EquipAttrData
{
	private float value;

	private float nextValue;

	public float Value
	{
		get
		{
			return this.value;
		}
	}

	public float NextValue
	{
		get
		{
			return this.nextValue;
		}
	}
}
