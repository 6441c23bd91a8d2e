/// <summary>
/// Describes one skin by its id, name, icon and integer state.
/// </summary>
public class SingleSkin
{
	public string id;

	public string skinName;

	public string skinIcon;

	public int skinState;
}
