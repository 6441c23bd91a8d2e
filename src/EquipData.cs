/*
 * Models one piece of equipment for strengthening: it is built from an "equipId#propertyId"
 * string, keeps a strengthen level, a list of unlockable strengthen-line slots and two exclusive
 * line slots, and reads costs and bonuses from static config tables through LocalDataManager.
 * SetEquipData must run first, because it builds the base property list and creates both line
 * structures that later methods index without null checks. Server line ids are then applied with
 * SetEquiplineData, SetAddEquiplineData and SetEquipExclusivelineData.
 * GetSingleEquipLineAndDProAddVal sums active lines and the level-scaled base attribute into one
 * bonus per property type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class EquipData
{
	private int staticEquipId;

	private int equipLv;

	private int staticEquipProId;

	/// <summary>
	/// Entries formatted as "localized name#value#number type", one per property pair, rebuilt by
	/// getEquipProFun.
	/// </summary>
	private List<string> equipProLsit;

	private int randomEquipProId;

	private bool isActivation;

	private string getPath;

	private int spendItenTId;

	private int needLevel;

	/// <summary>
	/// Ordinary strengthen slots in unlock order; slot k is filled by the k-th id passed to
	/// SetEquiplineData.
	/// </summary>
	private List<SingleEquiplineData> equipLineList;

	/// <summary>
	/// Exclusive slots: the first takes line rows of type 2, the second rows of type 3.
	/// </summary>
	private SingleEquiplineData equipExclusiveLineList1;

	private SingleEquiplineData equipExclusiveLineList2;

	public int StaticEquipId
	{
		get
		{
			return this.staticEquipId;
		}
	}

	public int EquipLv
	{
		get
		{
			return this.equipLv;
		}
	}

	public int StaticEquipProId
	{
		get
		{
			return this.staticEquipProId;
		}
	}

	public List<string> EquipProLsit
	{
		get
		{
			return this.equipProLsit;
		}
	}

	public int RandomEquipProId
	{
		get
		{
			return this.randomEquipProId;
		}
	}

	public bool IsActivation
	{
		get
		{
			return this.isActivation;
		}
		set
		{
			this.isActivation = value;
		}
	}

	public string GetPath
	{
		get
		{
			return this.getPath;
		}
	}

	public int SpendItenTId
	{
		get
		{
			return this.spendItenTId;
		}
	}

	public int NeedLevel
	{
		get
		{
			return this.needLevel;
		}
	}

	public List<SingleEquiplineData> EquipLineList
	{
		get
		{
			return this.equipLineList;
		}
	}

	public SingleEquiplineData EquipExclusiveLineList1
	{
		get
		{
			return this.equipExclusiveLineList1;
		}
	}

	public SingleEquiplineData EquipExclusiveLineList2
	{
		get
		{
			return this.equipExclusiveLineList2;
		}
	}

	public fb.SCEquipTR EquipTr
	{
		get
		{
			// Looked up on every access rather than cached; a missing id logs an error and returns
			// null to the caller.
			fb.SCEquipTR equipDataById = SEquipMgr.Instance.GetEquipDataById(this.staticEquipId);
			if (equipDataById == null)
			{
				Debuger.LogError(string.Format("没有id = {0}的装备", this.staticEquipId));
			}
			return equipDataById;
		}
	}

	public fb.SCEquipPropertyTR EquipProTr
	{
		get
		{
			// Same lookup pattern as EquipTr, keyed by the property id parsed in SetEquipData.
			fb.SCEquipPropertyTR sCEquipPropertyTR = (fb.SCEquipPropertyTR)LocalDataManager.getInstance().GetDataById(this.staticEquipProId, typeof(fb.SCEquipPropertyTR));
			if (sCEquipPropertyTR == null)
			{
				Debuger.LogError(string.Format("没有id = {0}的装备属性", this.staticEquipProId));
			}
			return sCEquipPropertyTR;
		}
	}

	/// <summary>
	/// A null string leaves every field unchanged; any fields after the second '#' part are
	/// ignored.
	/// </summary>
	public void SetEquipData(string _equipAndPro)
	{
		if (_equipAndPro != null)
		{
			string[] array = _equipAndPro.Split(new char[]
			{
				'#'
			});
			// For "1001#2001", staticEquipId becomes 1001 and staticEquipProId 2001.
			this.staticEquipId = int.Parse(array[0]);
			this.staticEquipProId = int.Parse(array[1]);
			this.getEquipProFun(int.Parse(array[1]));
			// Passing null and 0 forces both line structures to be rebuilt, so any earlier line
			// activation is discarded and all slots start inactive.
			this.SetEquiplineData(null);
			this.SetEquipExclusivelineData(0);
			this.IsActivation = false;
		}
	}

	/// <summary>
	/// Builds equipProLsit by pairing the property row's '#'-separated types and values by index,
	/// resolving each type's localized name and number type from SFPropertyTR.
	/// </summary>
	private void getEquipProFun(int equipId)
	{
		// The list is replaced before the lookup, so a missing row leaves it empty rather than
		// stale.
		this.equipProLsit = new List<string>();
		fb.SCEquipPropertyTR sCEquipPropertyTR = (fb.SCEquipPropertyTR)LocalDataManager.getInstance().GetDataById(equipId, typeof(fb.SCEquipPropertyTR));
		if (sCEquipPropertyTR == null)
		{
			Debuger.LogError(string.Format("SCEquipPropertyTR表中不存在id：{0}", equipId));
			return;
		}
		string[] array = sCEquipPropertyTR.property_type.Split(new char[]
		{
			'#'
		});
		string[] array2 = sCEquipPropertyTR.property_value.Split(new char[]
		{
			'#'
		});
		// With types "1#2" and values "100#50", two entries result; a type with no matching value
		// logs an error and is skipped, while extra values are ignored.
		for (int i = 0; i < array.Length; i++)
		{
			if (i < array2.Length)
			{
				fb.SFPropertyTR sFPropertyTR = (fb.SFPropertyTR)LocalDataManager.getInstance().GetDataById(int.Parse(array[i]), typeof(fb.SFPropertyTR));
				this.equipProLsit.Add(string.Format("{0}#{1}#{2}", SLanguageMulityMgr.Instance.GetLanguageChValBykey(sFPropertyTR.cn_name), array2[i], sFPropertyTR.number_type));
			}
			else
			{
				Debuger.LogError(string.Format("装备属性表填写有误 curEquipProTR  {0}", sCEquipPropertyTR.id));
			}
		}
		// Reached only when the row exists; otherwise the cost item and level requirement keep
		// their earlier values.
		this.spendItenTId = sCEquipPropertyTR.equip_material;
		this.needLevel = sCEquipPropertyTR.need_level;
	}

	/// <summary>
	/// With null, or when no list exists yet, rebuilds empty slots from the user config; otherwise
	/// marks slots active using the given line ids.
	/// </summary>
	public void SetEquiplineData(List<int> _equipLinesId = null)
	{
		if (this.equipLineList == null || _equipLinesId == null)
		{
			this.equipLineList = new List<SingleEquiplineData>();
			// The slot unlock levels come from the SCUserTR row with id 1; if that row is missing,
			// the list stays empty.
			fb.SCUserTR sCUserTR = (fb.SCUserTR)LocalDataManager.getInstance().GetDataById(1, typeof(fb.SCUserTR));
			List<int> list = new List<int>();
			if (sCUserTR != null)
			{
				// For equip_openlines "10#20#30", three slots are made with unlock levels 10, 20
				// and 30 and positions 1 to 3.
				for (int i = 0; i < sCUserTR.equip_openlines.Split(new char[]
				{
					'#'
				}).Length; i++)
				{
					list.Add(int.Parse(sCUserTR.equip_openlines.Split(new char[]
					{
						'#'
					})[i]));
				}
			}
			for (int j = 0; j < list.Count; j++)
			{
				SingleEquiplineData singleEquiplineData = new SingleEquiplineData();
				singleEquiplineData.isActive = false;
				singleEquiplineData.openLockLv = list[j];
				singleEquiplineData.pos = j + 1;
				// The hint text formats language key 1822 with the unlock level and the slot
				// position as a Chinese numeral.
				singleEquiplineData.openLockInfo = string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(1822), singleEquiplineData.openLockLv, Utils.GetChineseByNumber(j + 1));
				this.equipLineList.Add(singleEquiplineData);
			}
		}
		else if (_equipLinesId != null)
		{
			// Ids beyond the slot count are ignored, and slots past the end of the id list keep
			// their current state.
			for (int k = 0; k < _equipLinesId.Count; k++)
			{
				if (k < this.equipLineList.Count)
				{
					this.equipLineList[k].isActive = true;
					this.equipLineList[k].equipLineTR = (fb.SCEquipStrengthenLinesTR)LocalDataManager.getInstance().GetDataById(_equipLinesId[k], typeof(fb.SCEquipStrengthenLinesTR));
				}
			}
		}
	}

	/// <summary>
	/// Activates only the first inactive slot with the given line row; nothing changes when the
	/// list is missing, the id is not positive, or every slot is already active.
	/// </summary>
	public void SetAddEquiplineData(int _equipLinesId)
	{
		if (this.equipLineList != null && _equipLinesId > 0)
		{
			for (int i = 0; i < this.equipLineList.Count; i++)
			{
				if (!this.equipLineList[i].isActive)
				{
					this.equipLineList[i].isActive = true;
					this.equipLineList[i].equipLineTR = (fb.SCEquipStrengthenLinesTR)LocalDataManager.getInstance().GetDataById(_equipLinesId, typeof(fb.SCEquipStrengthenLinesTR));
					return;
				}
			}
		}
	}

	/// <summary>
	/// An id of 0 resets both exclusive slots to inactive with their hint texts; a nonzero id
	/// creates slots only if missing and leaves the other slot as it was.
	/// </summary>
	public void SetEquipExclusivelineData(int _equipExclusivelineId = 0)
	{
		if (this.equipExclusiveLineList1 == null || _equipExclusivelineId == 0)
		{
			this.equipExclusiveLineList1 = new SingleEquiplineData();
			this.equipExclusiveLineList1.openLockInfo = SLanguageChMgr.Instance.GetLanguageChValBykey(1823);
			this.equipExclusiveLineList1.isActive = false;
		}
		if (this.equipExclusiveLineList2 == null || _equipExclusivelineId == 0)
		{
			this.equipExclusiveLineList2 = new SingleEquiplineData();
			this.equipExclusiveLineList2.openLockInfo = SLanguageChMgr.Instance.GetLanguageChValBykey(1843);
			this.equipExclusiveLineList2.isActive = false;
		}
		if (_equipExclusivelineId != 0)
		{
			fb.SCEquipStrengthenLinesTR sCEquipStrengthenLinesTR = (fb.SCEquipStrengthenLinesTR)LocalDataManager.getInstance().GetDataById(_equipExclusivelineId, typeof(fb.SCEquipStrengthenLinesTR));
			if (sCEquipStrengthenLinesTR != null)
			{
				// Only row types 2 and 3 are placed; a row of any other type, or a missing row,
				// changes nothing.
				if (sCEquipStrengthenLinesTR.type == 2)
				{
					this.equipExclusiveLineList1.equipLineTR = sCEquipStrengthenLinesTR;
					this.equipExclusiveLineList1.isActive = true;
				}
				else if (sCEquipStrengthenLinesTR.type == 3)
				{
					this.equipExclusiveLineList2.equipLineTR = sCEquipStrengthenLinesTR;
					this.equipExclusiveLineList2.isActive = true;
				}
			}
		}
	}

	public void SetEquipLvAndProData(int _equipLv)
	{
		// Only the level is stored; bonuses that depend on it are computed on demand by
		// GetSingleEquipLineAndDProAddVal.
		this.equipLv = _equipLv;
	}

	/// <summary>
	/// Collects the items needed to strengthen to _nextlv from consume rows of type 1, plus
	/// same-equipment copies when the row asks for them.
	/// </summary>
	public List<CommonItemData> GetAllUpLvItems(int equipSId, int equipType, int _nextlv)
	{
		List<CommonItemData> list = new List<CommonItemData>();
		string text = null;
		int num = 0;
		List<fb.SCEquipStrengthenConsumeTR> list2 = new List<fb.SCEquipStrengthenConsumeTR>((fb.SCEquipStrengthenConsumeTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCEquipStrengthenConsumeTR)));
		if (list2 != null)
		{
			for (int i = 0; i < list2.Count; i++)
			{
				if (list2[i].type == 1)
				{
					// When several rows match, the last one in table order wins.
					if (list2[i].level == _nextlv)
					{
						text = list2[i].items;
						num = list2[i].samecard;
					}
				}
			}
		}
		string[] array = text.Split(new char[]
		{
			'|'
		});
		// Each '|'-separated part is turned into an item by ItemDataMgr.GetItemDataByString.
		for (int j = 0; j < array.Length; j++)
		{
			list.Add(SimpleSingleton<ItemDataMgr>.Instance.GetItemDataByString(array[j]));
		}
		if (num > 0)
		{
			// With equipSId 1001, samecard 2 and equipType 3, the added item string is "1001#2#3".
			list.Add(SimpleSingleton<ItemDataMgr>.Instance.GetItemDataByString(string.Format("{0}#{1}#{2}", equipSId, num, equipType)));
		}
		return list;
	}

	/// <summary>
	/// Gold for strengthening to _nextlv from the same type 1 rows; returns 0 when no row matches.
	/// </summary>
	public int GetAllUpLvGold(int _nextlv)
	{
		int result = 0;
		List<fb.SCEquipStrengthenConsumeTR> list = new List<fb.SCEquipStrengthenConsumeTR>((fb.SCEquipStrengthenConsumeTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCEquipStrengthenConsumeTR)));
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].type == 1)
				{
					if (list[i].level == _nextlv)
					{
						result = list[i].gold;
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Scales baseVal by the type 1 level row's param in ten-thousandths; returns 0 when no row
	/// matches.
	/// </summary>
	public int GetAllUpLvAddProVal(int baseVal, int _nextlv)
	{
		int result = 0;
		List<fb.SCEquipStrengthenLevelTR> list = new List<fb.SCEquipStrengthenLevelTR>((fb.SCEquipStrengthenLevelTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCEquipStrengthenLevelTR)));
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].type == 1)
				{
					if (list[i].level == _nextlv)
					{
						// Multiplying before the integer division keeps precision: 500 * 1500 /
						// 10000 gives 75, and any remainder is dropped.
						result = baseVal * int.Parse(list[i].param) / 10000;
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Same item lookup as GetAllUpLvItems but for consume rows of type 2, keyed by _num, with no
	/// same-equipment copies added.
	/// </summary>
	public List<CommonItemData> GetAllResterAllItems(int _num)
	{
		List<CommonItemData> list = new List<CommonItemData>();
		string text = null;
		List<fb.SCEquipStrengthenConsumeTR> list2 = new List<fb.SCEquipStrengthenConsumeTR>((fb.SCEquipStrengthenConsumeTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCEquipStrengthenConsumeTR)));
		if (list2 != null)
		{
			for (int i = 0; i < list2.Count; i++)
			{
				if (list2[i].type == 2)
				{
					if (list2[i].level == _num)
					{
						text = list2[i].items;
					}
				}
			}
		}
		string[] array = text.Split(new char[]
		{
			'|'
		});
		for (int j = 0; j < array.Length; j++)
		{
			list.Add(SimpleSingleton<ItemDataMgr>.Instance.GetItemDataByString(array[j]));
		}
		return list;
	}

	/// <summary>
	/// Gold counterpart of GetAllResterAllItems, from type 2 rows; 0 when no row matches.
	/// </summary>
	public int GetAllResterAllGolds(int _num)
	{
		int result = 0;
		List<fb.SCEquipStrengthenConsumeTR> list = new List<fb.SCEquipStrengthenConsumeTR>((fb.SCEquipStrengthenConsumeTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCEquipStrengthenConsumeTR)));
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].type == 2)
				{
					if (list[i].level == _num)
					{
						result = list[i].gold;
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Item list from consume rows of type 3, keyed by _num.
	/// </summary>
	public List<CommonItemData> GetAllLockAllItems(int _num)
	{
		List<CommonItemData> list = new List<CommonItemData>();
		string text = null;
		List<fb.SCEquipStrengthenConsumeTR> list2 = new List<fb.SCEquipStrengthenConsumeTR>((fb.SCEquipStrengthenConsumeTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCEquipStrengthenConsumeTR)));
		if (list2 != null)
		{
			for (int i = 0; i < list2.Count; i++)
			{
				if (list2[i].type == 3)
				{
					if (list2[i].level == _num)
					{
						text = list2[i].items;
					}
				}
			}
		}
		string[] array = text.Split(new char[]
		{
			'|'
		});
		for (int j = 0; j < array.Length; j++)
		{
			list.Add(SimpleSingleton<ItemDataMgr>.Instance.GetItemDataByString(array[j]));
		}
		return list;
	}

	/// <summary>
	/// Gold from type 3 rows; 0 when no row matches.
	/// </summary>
	public int GetAllLockAllGolds(int _num)
	{
		int result = 0;
		List<fb.SCEquipStrengthenConsumeTR> list = new List<fb.SCEquipStrengthenConsumeTR>((fb.SCEquipStrengthenConsumeTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCEquipStrengthenConsumeTR)));
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].type == 3)
				{
					if (list[i].level == _num)
					{
						result = list[i].gold;
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Each source's attr is "propertyType#value"; values of sources whose type equals proType are
	/// added up. Two lines "3#20" and "3#15" plus a matching base bonus of 75 give 110 for proType
	/// 3.
	/// </summary>
	public float GetSingleEquipLineAndDProAddVal(int proType)
	{
		float num = 0f;
		for (int i = 0; i < this.equipLineList.Count; i++)
		{
			// Slots without a line row, such as never-activated ones, contribute nothing.
			if (this.equipLineList[i].equipLineTR != null)
			{
				string[] array = this.equipLineList[i].equipLineTR.attr.Split(new char[]
				{
					'#'
				});
				if (array != null && array.Length >= 2)
				{
					int num2 = int.Parse(array[0]);
					if (num2 == proType)
					{
						num += (float)int.Parse(array[1]);
					}
				}
			}
		}
		// Both exclusive slots are dereferenced without null checks, so SetEquipData or
		// SetEquipExclusivelineData must have created them.
		if (this.equipExclusiveLineList1.isActive && this.equipExclusiveLineList1.equipLineTR != null)
		{
			string[] array2 = this.equipExclusiveLineList1.equipLineTR.attr.Split(new char[]
			{
				'#'
			});
			if (array2 != null && array2.Length >= 2)
			{
				int num3 = int.Parse(array2[0]);
				if (num3 == proType)
				{
					num += (float)int.Parse(array2[1]);
				}
			}
		}
		if (this.equipExclusiveLineList2.isActive && this.equipExclusiveLineList2.equipLineTR != null)
		{
			string[] array3 = this.equipExclusiveLineList2.equipLineTR.attr.Split(new char[]
			{
				'#'
			});
			if (array3 != null && array3.Length >= 2)
			{
				int num4 = int.Parse(array3[0]);
				if (num4 == proType)
				{
					num += (float)int.Parse(array3[1]);
				}
			}
		}
		// The base strengthen attribute is not added flat; it is scaled by the current equipLv
		// through GetAllUpLvAddProVal.
		if (this.EquipTr != null)
		{
			string[] array4 = this.EquipTr.strengthen_attr.Split(new char[]
			{
				'#'
			});
			if (array4 != null && array4.Length >= 2)
			{
				int num5 = int.Parse(array4[0]);
				if (num5 == proType)
				{
					num += (float)this.GetAllUpLvAddProVal(int.Parse(array4[1]), this.equipLv);
				}
			}
		}
		return num;
	}
}
/// <summary>
/// One strengthen-line slot: the line row is set once activated, pos is 1-based, and openLockLv
/// with openLockInfo describe the unlock condition.
/// </summary>
public class SingleEquiplineData
{
	public fb.SCEquipStrengthenLinesTR equipLineTR;

	public string openLockInfo;

	public int openLockLv;

	public bool isActive;

	public int pos;
}
