/*
 * Lazily loaded singleton over the equipment table. The Hashtable from LocalDataManager is kept as
 * the cache. GetAllEquips returns every row when the filter is null or empty, or otherwise only
 * the rows whose name contains the filter text. GetEquipDataById looks up a single row by key and
 * returns null when the key is absent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using fb;

public class SEquipMgr : DBAbstract
{
	private bool isLoad = false;
	private Hashtable cache;
	private static SEquipMgr instance;

	public SEquipMgr()
	{
	}

	public static SEquipMgr Instance
	{
		get
		{
			if( instance == null )
			{
				instance = new SEquipMgr();
			}
			return instance;
		}
	}


	public override void LoadData()
	{
		if( !isLoad )
		{
			// Stores the Hashtable reference that GetDatas returns; no copy is made here.
			cache = LocalDataManager.getInstance().GetDatas( typeof( SCEquipTR ) );
			isLoad = true;
		}
	}


	/// <summary>
	/// Gets all equips.
	/// </summary>
	/// <returns>The all equips.</returns>
	/// <param name="_str">Like Text</param>
	public List<SCEquipTR> GetAllEquips( string _str )
	{
		LoadData();
		List<SCEquipTR> scEquipDataList = new List<SCEquipTR>();
		// An empty table gives an empty list.
		if( cache.Count > 0 )
		{
			//没有字符就全返回
			if( string.IsNullOrEmpty( _str ) )
			{
				foreach( DictionaryEntry item in cache )
				{
					scEquipDataList.Add( (SCEquipTR)item.Value );
				}
			}
			else
			{
				foreach( DictionaryEntry item in cache )
				{
					SCEquipTR temp = (SCEquipTR)item.Value;
					// Uses culture-sensitive, case-sensitive substring matching; for example,
					// "Sword" matches "Iron Sword" but not "iron sword". Null rows are skipped
					// only in this filtered branch.
					if( temp != null && temp.name.IndexOf( _str ) != -1 )
					{
						scEquipDataList.Add( temp );
					}
				}
			}
		}
		return scEquipDataList;
	}

	/// <summary>
	/// Gets the equip data by identifier.
	/// </summary>
	/// <returns>The equip data by identifier.</returns>
	/// <param name="id">Identifier.</param>
	public SCEquipTR GetEquipDataById( int id )
	{
		LoadData();
		// The lookup uses a boxed int key, so it finds only rows whose Hashtable keys are ints.
		if( cache.ContainsKey( id ) )
		{
			return (SCEquipTR)cache[id];
		}
		return null;
	}
}
