/*
 * Lazily loaded singleton that keeps one arena table row from LocalDataManager and returns its
 * fight time limit, or 120 if no row was loaded.
 */
using System.Collections;
using fb;

public class SArenaMgr : DBAbstract
{
	private bool isLoad = false;
	private SCArenaTR trlist;

	private static SArenaMgr instance;

	public SArenaMgr()
	{
	}

	public static SArenaMgr Instance
	{
		get
		{
			if( instance == null )
			{
				instance = new SArenaMgr();
			}
			return instance;
		}
	}


	public override void LoadData()
	{
		if( !isLoad )
		{
			Hashtable tempList = LocalDataManager.getInstance().GetDatas( typeof( SCArenaTR ) );
			if( tempList != null && tempList.Count > 0 )
			{
				foreach( DictionaryEntry item in tempList )
				{
					// Takes only the first entry that the Hashtable enumerates; Hashtable order is
					// not defined.
					trlist = (SCArenaTR)item.Value;
					break;
				}
			}


			// Set even when the table was empty, so later calls never retry the load and keep
			// returning the default of 120.
			isLoad = true;
		}
	}


	public int GetHarmReviseDataByIntervalTime()
	{
		LoadData();
		if( trlist != null )
		{
			return trlist.fight_time_limit;
		}
		return 120;
	}




}
