/*
 * Loads data tables stored as FlatBuffers bytes and exposes each one either as the parsed root
 * table or as a Hashtable keyed by each row's id. BasicDataLoader holds the shared state: the
 * byte-source delegate and two lazy caches. Each subclass fixes the name passed to that delegate
 * and the generated fb types it reads. GetData calls LoadDataFromFile, which first calls
 * LoadTBFromFile when no table is cached and then copies every non-null row into a new Hashtable,
 * while GetTB only parses. Clean drops both caches, so the next call fetches bytes again.
 */
namespace LocalData
{
/// <summary>
/// The base class's own load hooks are empty, so an instance of this class returns null from
/// GetData and GetTB. Subclasses fill dataTable and tbObject.
/// </summary>
public class BasicDataLoader
{ 
	/// <summary>
	/// 数据表
	/// </summary>
	protected System.Collections.Hashtable dataTable = null;
	/// <summary>
	/// tb结构
	/// </summary>
	protected FlatBuffers.IFlatbufferObject tbObject = null;
	/// <summary>
	/// 原始字节对象
	/// </summary>
	protected System.Func<string, byte[]> dataSrc = null;

	/// <summary>
	/// Only stores the delegate, and nothing is fetched until the first GetData or GetTB. Every
	/// subclass's LoadTBFromFile invokes the delegate without a null check, so a null source throws
	/// there.
	/// </summary>
	public BasicDataLoader(System.Func<string, byte[]> dataSrc)
	{
		this.dataSrc = dataSrc;
	}

	/// <summary>
	/// 从原始文件加载数据
	/// </summary>
	protected virtual void LoadDataFromFile()
	{
	}

	/// <summary>
	/// Hook for subclasses to set tbObject from dataSrc; the base version leaves it null.
	/// </summary>
	protected virtual void LoadTBFromFile()
	{
	}

	/// <summary>
	/// 获得该表所有数据
	/// </summary>
	public System.Collections.Hashtable GetData()
	{
		// A load that finds no bytes leaves dataTable null, so every later call tries the load
		// again and also returns null.
		if (dataTable == null)
		{
			LoadDataFromFile();
		}
		return dataTable;
	}

	public FlatBuffers.IFlatbufferObject GetTB()
	{
		// This path parses the table but never builds dataTable, so the Hashtable is created only
		// once GetData is called.
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		return tbObject;
	}
	/// <summary>
	/// 清除本地的这张表数据
	/// </summary>
	public void Clean()
	{
		// Clean empties the existing Hashtable and then drops it. After Clean, GetData reloads
		// the table and GetTB rebuilds tbObject from dataSrc.
		if (dataTable != null)
		{
			// Clearing in place also empties any Hashtable reference a caller kept from an earlier
			// GetData.
			dataTable.Clear();
		}
		dataTable = null;
		// tbObject has to be reset too: LoadDataFromFile reuses a cached table, so leaving it set
		// would rebuild the Hashtable from the old bytes.
		tbObject = null;
	}
}
}
namespace LocalData
{
/// <summary>
/// Reads the bytes dataSrc returns for "SBArenaReward" and keys the fb.SBArenaRewardTR rows by
/// their id.
/// </summary>
public class SBArenaRewardLoader: BasicDataLoader
{
	public SBArenaRewardLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBArenaRewardTB Load_SBArenaRewardTB(byte[] bytes)
	{
		// Null or zero-length input returns null rather than building a ByteBuffer over nothing.
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBArenaRewardTB.GetRootAsSBArenaRewardTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		// Returning early keeps the first parsed table until Clean resets tbObject.
		if (tbObject != null)
		{
			return;
		}
		byte[] bytes = dataSrc("SBArenaReward");
		// When the source gives no bytes, tbObject stays null, and LoadDataFromFile then leaves
		// dataTable null as well.
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBArenaRewardTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBArenaRewardTB tb = tbObject as fb.SBArenaRewardTB;

			if (tb.SBArenaRewardTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBArenaRewardTBSLength; i++)
				{
					fb.SBArenaRewardTR val = tb.SBArenaRewardTBS(i);
					if (val != null)
					{
						// Hashtable.Add throws ArgumentException on a repeated id, and that
						// exception escapes before dataTable is assigned, so the cache stays null.
						ht.Add(val.id, val);
					}
				}
			}
			// Assigned only after every row is added, so GetData never returns a partly filled
			// table.
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Same lazy scheme for the "SBCardProbabilityChange" table, producing fb.SBCardProbabilityChangeTR
/// rows keyed by id.
/// </summary>
public class SBCardProbabilityChangeLoader: BasicDataLoader
{
	public SBCardProbabilityChangeLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBCardProbabilityChangeTB Load_SBCardProbabilityChangeTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBCardProbabilityChangeTB.GetRootAsSBCardProbabilityChangeTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		// If dataSrc returns null or an empty array for this name, no table is parsed and GetTB
		// returns null.
		byte[] bytes = dataSrc("SBCardProbabilityChange");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBCardProbabilityChangeTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBCardProbabilityChangeTB tb = tbObject as fb.SBCardProbabilityChangeTB;

			if (tb.SBCardProbabilityChangeTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBCardProbabilityChangeTBSLength; i++)
				{
					fb.SBCardProbabilityChangeTR val = tb.SBCardProbabilityChangeTBS(i);
					if (val != null)
					{
						// Example: rows at indexes 0, 1 and 2 with ids 4, 7 and 9 give three
						// entries, and the second row is found under key 7, not under its index 1.
						ht.Add(val.id, val);
					}
				}
			}
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBCardWeight" table into fb.SBCardWeightTR rows keyed by id.
/// </summary>
public class SBCardWeightLoader: BasicDataLoader
{
	public SBCardWeightLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBCardWeightTB Load_SBCardWeightTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBCardWeightTB.GetRootAsSBCardWeightTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		byte[] bytes = dataSrc("SBCardWeight");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBCardWeightTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		// LoadTBFromFile checks tbObject again itself, so this outer check only saves a call.
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBCardWeightTB tb = tbObject as fb.SBCardWeightTB;

			// A length of 0 runs the loop zero times and stores an empty Hashtable, which differs
			// from the null kept when no bytes were found.
			if (tb.SBCardWeightTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBCardWeightTBSLength; i++)
				{
					fb.SBCardWeightTR val = tb.SBCardWeightTBS(i);
					if (val != null)
					{
						ht.Add(val.id, val);
					}
				}
			}
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBChatSystemControl" table into fb.SBChatSystemControlTR rows keyed by id.
/// </summary>
public class SBChatSystemControlLoader: BasicDataLoader
{
	public SBChatSystemControlLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBChatSystemControlTB Load_SBChatSystemControlTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBChatSystemControlTB.GetRootAsSBChatSystemControlTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		// The name is fixed, so every instance of this loader asks dataSrc for the same table.
		byte[] bytes = dataSrc("SBChatSystemControl");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBChatSystemControlTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBChatSystemControlTB tb = tbObject as fb.SBChatSystemControlTB;

			if (tb.SBChatSystemControlTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBChatSystemControlTBSLength; i++)
				{
					fb.SBChatSystemControlTR val = tb.SBChatSystemControlTBS(i);
					// Rows the accessor returns as null are skipped, so no Hashtable value is ever
					// null.
					if (val != null)
					{
						ht.Add(val.id, val);
					}
				}
			}
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBDanmu" table into fb.SBDanmuTR rows keyed by id.
/// </summary>
public class SBDanmuLoader: BasicDataLoader
{
	public SBDanmuLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBDanmuTB Load_SBDanmuTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBDanmuTB.GetRootAsSBDanmuTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			// Reached on each GetTB call only while tbObject is null, including again after Clean.
			return;
		}
		byte[] bytes = dataSrc("SBDanmu");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBDanmuTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBDanmuTB tb = tbObject as fb.SBDanmuTB;

			if (tb.SBDanmuTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBDanmuTBSLength; i++)
				{
					fb.SBDanmuTR val = tb.SBDanmuTBS(i);
					if (val != null)
					{
						ht.Add(val.id, val);
					}
				}
			}
			// Replaces dataTable with a new Hashtable rather than filling the old one.
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBFiestaBossAppearProbability" table into fb.SBFiestaBossAppearProbabilityTR rows
/// keyed by id.
/// </summary>
public class SBFiestaBossAppearProbabilityLoader: BasicDataLoader
{
	public SBFiestaBossAppearProbabilityLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBFiestaBossAppearProbabilityTB Load_SBFiestaBossAppearProbabilityTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBFiestaBossAppearProbabilityTB.GetRootAsSBFiestaBossAppearProbabilityTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		// The byte array comes straight from dataSrc and is wrapped by the ByteBuffer that the
		// parsed table reads from.
		byte[] bytes = dataSrc("SBFiestaBossAppearProbability");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBFiestaBossAppearProbabilityTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			// The as cast depends on tbObject having been set by this class's LoadTBFromFile,
			// which stores an fb.SBFiestaBossAppearProbabilityTB.
			fb.SBFiestaBossAppearProbabilityTB tb = tbObject as fb.SBFiestaBossAppearProbabilityTB;

			if (tb.SBFiestaBossAppearProbabilityTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBFiestaBossAppearProbabilityTBSLength; i++)
				{
					fb.SBFiestaBossAppearProbabilityTR val = tb.SBFiestaBossAppearProbabilityTBS(i);
					if (val != null)
					{
						ht.Add(val.id, val);
					}
				}
			}
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBFiestaBossAppear" table into fb.SBFiestaBossAppearTR rows keyed by id.
/// </summary>
public class SBFiestaBossAppearLoader: BasicDataLoader
{
	public SBFiestaBossAppearLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBFiestaBossAppearTB Load_SBFiestaBossAppearTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBFiestaBossAppearTB.GetRootAsSBFiestaBossAppearTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		byte[] bytes = dataSrc("SBFiestaBossAppear");
		if (bytes != null && bytes.Length > 0)
		{
			// The loader's own empty check returns null too, so both guards agree on when tbObject
			// is left unset.
			tbObject = Load_SBFiestaBossAppearTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBFiestaBossAppearTB tb = tbObject as fb.SBFiestaBossAppearTB;

			if (tb.SBFiestaBossAppearTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBFiestaBossAppearTBSLength; i++)
				{
					fb.SBFiestaBossAppearTR val = tb.SBFiestaBossAppearTBS(i);
					if (val != null)
					{
						// Example: four rows where index 2 is null give a Hashtable of three
						// entries.
						ht.Add(val.id, val);
					}
				}
			}
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBFiestaJoinReward" table into fb.SBFiestaJoinRewardTR rows keyed by id.
/// </summary>
public class SBFiestaJoinRewardLoader: BasicDataLoader
{
	public SBFiestaJoinRewardLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBFiestaJoinRewardTB Load_SBFiestaJoinRewardTB(byte[] bytes)
	{
		// This guard keeps ByteBuffer construction from ever seeing a null or empty array, even if
		// the method is called without the caller's check.
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBFiestaJoinRewardTB.GetRootAsSBFiestaJoinRewardTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		byte[] bytes = dataSrc("SBFiestaJoinReward");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBFiestaJoinRewardTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBFiestaJoinRewardTB tb = tbObject as fb.SBFiestaJoinRewardTB;

			if (tb.SBFiestaJoinRewardTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBFiestaJoinRewardTBSLength; i++)
				{
					fb.SBFiestaJoinRewardTR val = tb.SBFiestaJoinRewardTBS(i);
					if (val != null)
					{
						// Row objects are stored as returned by the accessor, so each value still
						// reads its fields from the cached buffer.
						ht.Add(val.id, val);
					}
				}
			}
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBFightCopyXinhaiBossController" table into fb.SBFightCopyXinhaiBossControllerTR rows
/// keyed by id.
/// </summary>
public class SBFightCopyXinhaiBossControllerLoader: BasicDataLoader
{
	public SBFightCopyXinhaiBossControllerLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBFightCopyXinhaiBossControllerTB Load_SBFightCopyXinhaiBossControllerTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBFightCopyXinhaiBossControllerTB.GetRootAsSBFightCopyXinhaiBossControllerTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		// Each call while uncached invokes dataSrc again, so a source that fails keeps being asked
		// on every GetData or GetTB.
		byte[] bytes = dataSrc("SBFightCopyXinhaiBossController");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBFightCopyXinhaiBossControllerTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBFightCopyXinhaiBossControllerTB tb = tbObject as fb.SBFightCopyXinhaiBossControllerTB;

			if (tb.SBFightCopyXinhaiBossControllerTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBFightCopyXinhaiBossControllerTBSLength; i++)
				{
					// The loop bound is read from the table on every pass and the rows are fetched
					// by index in order from 0.
					fb.SBFightCopyXinhaiBossControllerTR val = tb.SBFightCopyXinhaiBossControllerTBS(i);
					if (val != null)
					{
						ht.Add(val.id, val);
					}
				}
			}
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBHeroRandCard" table into fb.SBHeroRandCardTR rows keyed by id.
/// </summary>
public class SBHeroRandCardLoader: BasicDataLoader
{
	public SBHeroRandCardLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBHeroRandCardTB Load_SBHeroRandCardTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBHeroRandCardTB.GetRootAsSBHeroRandCardTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		// The returned array becomes the backing store of tbObject until Clean or the next
		// successful reload.
		byte[] bytes = dataSrc("SBHeroRandCard");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBHeroRandCardTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBHeroRandCardTB tb = tbObject as fb.SBHeroRandCardTB;

			if (tb.SBHeroRandCardTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBHeroRandCardTBSLength; i++)
				{
					fb.SBHeroRandCardTR val = tb.SBHeroRandCardTBS(i);
					if (val != null)
					{
						// A duplicate id aborts the whole build, so GetData throws and later calls
						// retry from the cached table.
						ht.Add(val.id, val);
					}
				}
			}
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBHeroRandPool" table into fb.SBHeroRandPoolTR rows keyed by id.
/// </summary>
public class SBHeroRandPoolLoader: BasicDataLoader
{
	public SBHeroRandPoolLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBHeroRandPoolTB Load_SBHeroRandPoolTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBHeroRandPoolTB.GetRootAsSBHeroRandPoolTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		// Only this step touches dataSrc; LoadDataFromFile reaches the bytes solely through
		// tbObject.
		byte[] bytes = dataSrc("SBHeroRandPool");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBHeroRandPoolTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBHeroRandPoolTB tb = tbObject as fb.SBHeroRandPoolTB;

			if (tb.SBHeroRandPoolTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBHeroRandPoolTBSLength; i++)
				{
					fb.SBHeroRandPoolTR val = tb.SBHeroRandPoolTBS(i);
					if (val != null)
					{
						ht.Add(val.id, val);
					}
				}
			}
			// Set only when a table was parsed, so a missing source leaves GetData returning null
			// instead of an empty map.
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBHeroRandSpecialCard" table into fb.SBHeroRandSpecialCardTR rows keyed by id.
/// </summary>
public class SBHeroRandSpecialCardLoader: BasicDataLoader
{
	public SBHeroRandSpecialCardLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBHeroRandSpecialCardTB Load_SBHeroRandSpecialCardTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBHeroRandSpecialCardTB.GetRootAsSBHeroRandSpecialCardTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		// An empty array is treated the same as null, so no zero-length table is ever parsed.
		byte[] bytes = dataSrc("SBHeroRandSpecialCard");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBHeroRandSpecialCardTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBHeroRandSpecialCardTB tb = tbObject as fb.SBHeroRandSpecialCardTB;

			if (tb.SBHeroRandSpecialCardTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBHeroRandSpecialCardTBSLength; i++)
				{
					fb.SBHeroRandSpecialCardTR val = tb.SBHeroRandSpecialCardTBS(i);
					// Keys come from the row's id field, so two rows with equal ids collide even
					// when their indexes differ.
					if (val != null)
					{
						ht.Add(val.id, val);
					}
				}
			}
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBHeroRandSpecialCount" table into fb.SBHeroRandSpecialCountTR rows keyed by id.
/// </summary>
public class SBHeroRandSpecialCountLoader: BasicDataLoader
{
	public SBHeroRandSpecialCountLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBHeroRandSpecialCountTB Load_SBHeroRandSpecialCountTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBHeroRandSpecialCountTB.GetRootAsSBHeroRandSpecialCountTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		// The lookup name is the table name without the TB suffix of the generated type.
		byte[] bytes = dataSrc("SBHeroRandSpecialCount");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBHeroRandSpecialCountTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBHeroRandSpecialCountTB tb = tbObject as fb.SBHeroRandSpecialCountTB;

			if (tb.SBHeroRandSpecialCountTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBHeroRandSpecialCountTBSLength; i++)
				{
					fb.SBHeroRandSpecialCountTR val = tb.SBHeroRandSpecialCountTBS(i);
					if (val != null)
					{
						// Example: rows with ids 1, 2 and 2 throw on the third Add, and no
						// Hashtable is kept.
						ht.Add(val.id, val);
					}
				}
			}
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBHeroRandSpecialRecharge" table into fb.SBHeroRandSpecialRechargeTR rows keyed by
/// id.
/// </summary>
public class SBHeroRandSpecialRechargeLoader: BasicDataLoader
{
	public SBHeroRandSpecialRechargeLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBHeroRandSpecialRechargeTB Load_SBHeroRandSpecialRechargeTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBHeroRandSpecialRechargeTB.GetRootAsSBHeroRandSpecialRechargeTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		// Parsing happens once per cache lifetime, so changes dataSrc would return later are not
		// seen until Clean.
		byte[] bytes = dataSrc("SBHeroRandSpecialRecharge");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBHeroRandSpecialRechargeTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBHeroRandSpecialRechargeTB tb = tbObject as fb.SBHeroRandSpecialRechargeTB;

			if (tb.SBHeroRandSpecialRechargeTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBHeroRandSpecialRechargeTBSLength; i++)
				{
					fb.SBHeroRandSpecialRechargeTR val = tb.SBHeroRandSpecialRechargeTBS(i);
					if (val != null)
					{
						ht.Add(val.id, val);
					}
				}
			}
			// Callers read rows by casting the Hashtable values back to
			// fb.SBHeroRandSpecialRechargeTR, since Hashtable stores them as object.
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBHeroRandSpecialRegister" table into fb.SBHeroRandSpecialRegisterTR rows keyed by
/// id.
/// </summary>
public class SBHeroRandSpecialRegisterLoader: BasicDataLoader
{
	public SBHeroRandSpecialRegisterLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBHeroRandSpecialRegisterTB Load_SBHeroRandSpecialRegisterTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBHeroRandSpecialRegisterTB.GetRootAsSBHeroRandSpecialRegisterTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		// Bytes that are not null but hold no valid table still reach
		// GetRootAsSBHeroRandSpecialRegisterTB unchecked.
		byte[] bytes = dataSrc("SBHeroRandSpecialRegister");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBHeroRandSpecialRegisterTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBHeroRandSpecialRegisterTB tb = tbObject as fb.SBHeroRandSpecialRegisterTB;

			if (tb.SBHeroRandSpecialRegisterTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBHeroRandSpecialRegisterTBSLength; i++)
				{
					fb.SBHeroRandSpecialRegisterTR val = tb.SBHeroRandSpecialRegisterTBS(i);
					if (val != null)
					{
						// The index runs from 0 to one less than the length, so a table of 5 rows
						// makes 5 Add attempts.
						ht.Add(val.id, val);
					}
				}
			}
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBHeroRandSpecialTime" table into fb.SBHeroRandSpecialTimeTR rows keyed by id.
/// </summary>
public class SBHeroRandSpecialTimeLoader: BasicDataLoader
{
	public SBHeroRandSpecialTimeLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBHeroRandSpecialTimeTB Load_SBHeroRandSpecialTimeTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBHeroRandSpecialTimeTB.GetRootAsSBHeroRandSpecialTimeTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		// Called from both GetTB and LoadDataFromFile, and the early return above makes the second
		// caller a no-op once parsed.
		byte[] bytes = dataSrc("SBHeroRandSpecialTime");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBHeroRandSpecialTimeTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBHeroRandSpecialTimeTB tb = tbObject as fb.SBHeroRandSpecialTimeTB;

			if (tb.SBHeroRandSpecialTimeTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBHeroRandSpecialTimeTBSLength; i++)
				{
					fb.SBHeroRandSpecialTimeTR val = tb.SBHeroRandSpecialTimeTBS(i);
					if (val != null)
					{
						// Entries are added in index order, but Hashtable enumeration order is not
						// tied to that order.
						ht.Add(val.id, val);
					}
				}
			}
			dataTable = ht;
		}
	}
}
}
namespace LocalData
{
/// <summary>
/// Loads the "SBItemIdIdip" table into fb.SBItemIdIdipTR rows keyed by id.
/// </summary>
public class SBItemIdIdipLoader: BasicDataLoader
{
	public SBItemIdIdipLoader(System.Func<string, byte[]> dataSrc): 
		base(dataSrc)
	{
	}
		
	private fb.SBItemIdIdipTB Load_SBItemIdIdipTB(byte[] bytes)
	{
		if (bytes == null || bytes.Length < 1)
		{
			return null;
		}
		var byteBuffer = new FlatBuffers.ByteBuffer(bytes);
		return fb.SBItemIdIdipTB.GetRootAsSBItemIdIdipTB(byteBuffer);
	}

	protected override void LoadTBFromFile()
	{
		if (tbObject != null)
		{
			return;
		}
		// The string passed to dataSrc is the only link between this loader and its stored bytes.
		byte[] bytes = dataSrc("SBItemIdIdip");
		if (bytes != null && bytes.Length > 0)
		{
			tbObject = Load_SBItemIdIdipTB(bytes);
		}
	}

	protected override void LoadDataFromFile()
	{
		if (tbObject == null)
		{
			LoadTBFromFile();
		}
		if (tbObject != null)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			fb.SBItemIdIdipTB tb = tbObject as fb.SBItemIdIdipTB;

			if (tb.SBItemIdIdipTBSLength >= 0)
			{
				for (int i = 0; i < tb.SBItemIdIdipTBSLength; i++)
				{
					fb.SBItemIdIdipTR val = tb.SBItemIdIdipTBS(i);
					if (val != null)
					{
						// Each id maps to exactly one row object; lookups by an absent id on the
						// Hashtable return null.
						ht.Add(val.id, val);
					}
				}
			}
			// After Clean, this is the point where the rebuilt map becomes visible to GetData.
			dataTable = ht;
		}
	}
}
}
