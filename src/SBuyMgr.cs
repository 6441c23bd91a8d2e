/*
 * Lazily loaded singleton that caches every gold-purchase row and counts how many rows have a
 * given type.
 */
using System.Collections.Generic;
using fb;

public class SBuyMgr : DBAbstract
{
	private bool isLoad = false;
	private List<SCGoldBuyTR> cache;
	private static SBuyMgr instance;
	public SBuyMgr()
	{ }

	public static SBuyMgr Instance
	{
		get
		{
			if( instance == null )
			{
				instance = new SBuyMgr();
			}
			return instance;
		}
	}
	public override void LoadData()
	{
		if( !isLoad )
		{
			// GetDataList's result is cast to an array through object and copied into a List on
			// the first call only.
			cache = new List<SCGoldBuyTR>( (SCGoldBuyTR[])(object)LocalDataManager.getInstance().GetDataList( typeof( SCGoldBuyTR ) ) );
			isLoad = true;
		}
	}
	public List<SCGoldBuyTR> GetData()
	{
		LoadData();
		return cache;
	}

	public int GetMaxTime( int _type )
	{
		LoadData();
		int Max = 0;
		// Counts the matching rows instead of reading a field; for example, three rows with type 2
		// give 2 → 3.
		for( int i = 0 ; i < cache.Count ; i++ )
		{
			if( cache[i].type == _type )
			{
				Max++;
			}
		}
		return Max;
	}
}
