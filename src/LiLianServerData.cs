/// <summary>
/// Holds one trial entry sent by the server. The static table row is looked up from staticId only
/// when first needed, and then cached.
/// </summary>
public class LiLianServerData
{
	private int staticId;//Static data
	private fb.SCEmpowermentTR cacheStaticTR;
	private int smallFightId;
	private int liLianState;

	public LiLianServerData(int _staticId, int state, int fightId)
	{
		staticId = _staticId;
		LiLianState = state;
		smallFightId = fightId;
	}

	public int StaticId
	{
		get { return staticId; }
	}

	/// <summary>
	/// Loads the row only once. If the row is missing, the error is logged and the cache stays
	/// null, so the next access tries the lookup again.
	/// </summary>
	private void LoadLocalData()
	{
		if (cacheStaticTR != null)
			return;

		cacheStaticTR = (fb.SCEmpowermentTR)LocalDataManager.getInstance().GetDataById(staticId, typeof(fb.SCEmpowermentTR));
		if (cacheStaticTR == null)
		{
			Debuger.LogError(string.Format("no have id = {0}的SCEmpowermentTR", staticId));
		}
	}

	public int TimeType
	{
		// Reads through CacheStaticTR so that the row is loaded before time_type is read.
		get { return CacheStaticTR.time_type; }
	}
	public string OpenDesc
	{
		get
		{
			LoadLocalData();
			return SLanguageMulityMgr.Instance.GetLanguageChValBykey(cacheStaticTR.open_desc);
		}
	}

	public fb.SCEmpowermentTR CacheStaticTR
	{
		get {
			LoadLocalData();
			return cacheStaticTR;
		}
	}

	public int SmallFightId
	{
		get { return smallFightId; }
		set { smallFightId = value; }
	}
	public int LiLianState
	{
		get { return liLianState; }
		set { liLianState = value; }
	}


	/// <summary>
	/// Updates the lilian server data. 当活动结束后，再过来的时候，可以用
	/// </summary>
	/// <param name="other">Other.</param>
	public void UpdateLilianServerData(LiLianServerData other)
	{
		if (other == null)
		{
			throw new System.NullReferenceException("update object no exist!");
		}
		staticId = other.staticId;
		// Clearing the cache makes the next access load the row for the new staticId. The state
		// and the fight id are taken from the new entry.
		cacheStaticTR = null;
		liLianState = other.liLianState;
		smallFightId = other.smallFightId;
	}
}
