/// <summary>
/// Base for the data managers below, each of which fills its cache through LoadData.
/// </summary>
public abstract class DBAbstract
{
	protected DBAbstract()
	{ }

	public abstract void LoadData();
}
