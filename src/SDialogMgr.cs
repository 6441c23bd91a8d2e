/*
 * Lazily loaded singleton that indexes dialog rows by dialog_type_id. The first LoadData groups
 * each row's table key under its type id. GetDiaLogListFromDialogTypeID then turns each stored key
 * back into a row through LocalDataManager.GetDataById, so only keys are held here and rows are
 * fetched on every query.
 */
using System.Collections.Generic;
using System.Collections;

public class SDialogMgr : DBAbstract
{
	private bool isLoad = false;
	private Hashtable cache;

	private static SDialogMgr instance;
	public SDialogMgr()
	{ }

	public static SDialogMgr Instance
	{
		get
		{
			if( instance == null )
			{
				instance = new SDialogMgr();
			}
			return instance;
		}
	}

	public override void LoadData()
	{
		if( !isLoad )
		{
			if( cache == null )
			{
				cache = new Hashtable();
			}
			Hashtable sourceT = LocalDataManager.getInstance().GetDatas( typeof( fb.SFDialogTR ) );
			foreach( DictionaryEntry item in sourceT )
			{
				fb.SFDialogTR temp = (fb.SFDialogTR)item.Value;
				// Groups keys by type. For example, rows with keys 5 and 9 that both have type 3
				// give cache[3] = [5, 9], in the Hashtable's enumeration order.
				if( !cache.ContainsKey( temp.dialog_type_id ) )
				{
					cache.Add( temp.dialog_type_id , new List<object>() );
				}
				( cache[temp.dialog_type_id] as List<object> ).Add( item.Key );
			}
			isLoad = true;
		}
	}

	public List<fb.SFDialogTR> GetDiaLogListFromDialogTypeID( int _dialogTypeID )
	{
		LoadData();
		List<fb.SFDialogTR> DialogList = new List<fb.SFDialogTR>();
		if( cache.ContainsKey( _dialogTypeID ) )
		{
			List<object> DetailLogs = cache[_dialogTypeID] as List<object>;
			foreach( var work in DetailLogs )
			{
				// Each stored key is unboxed as int before the lookup. A type id with no rows
				// falls through and returns an empty list.
				DialogList.Add( (fb.SFDialogTR)( LocalDataManager.getInstance().GetDataById( (int)work , typeof( fb.SFDialogTR ) ) ) );
			}
		}
		return DialogList;
	}
}
