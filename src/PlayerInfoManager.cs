/*
 * Keeps the logged-in player's client-side state in one singleton: profile, currencies, heroes and
 * skins, saved lineups, the bag, activity holders and a per-player local prefs store. Server
 * messages fill it through the Initial*, Init* and Update* methods, and UI code reads it back
 * through properties and lookup helpers. Bag queries are passed on to a BagData instance. Some
 * values live in hot-fix code and are reached through HotFixMgr.CallMethod; the fetched instances
 * are cached in playerInfoObj and staminaObj. ClearData resets everything on logout and posts a
 * logout event, and PreDataBase is then rebuilt lazily for the next PlayerId.
 */
using game.main;
using System;
using System.Collections.Generic;
using UnityEngine;

//For server
using com.drarilia.xianxia.protocols.proto;
using ILRuntime.CLR.TypeSystem;
using UnityEngine.Video;

public class PlayerInfoManager : SimpleSingleton<PlayerInfoManager>
{
	/// <summary>
	/// Read-only. The field starts at 2 and ClearData sets it back to 2; nothing shown here assigns
	/// it any other value.
	/// </summary>
	public int Race
	{
		get
		{
			return race;
		}
	}

	public int YaojingNum
	{
		get
		{
			return yaojingNum;
		}
		set
		{
			yaojingNum = value;
		}
	}

    /// <summary>
    /// 玩家数据初始化
    /// </summary>
    public int Level
    {
        get
        {
            return level;
        }
        // Every assignment through this setter sends a Player_Lv data report carrying the new
        // level, even when the value is unchanged. InitialPlayerData, the daily flush and
        // ClearData write the field directly, so they send no report from here.
        set
        {
            level = value;

            // Statistics
            object[] _report_data_list = { Rp_Model_Type.Player_Lv, 1, level };
            Singleton<SDKManager>.Instance.ExecuteDataReport(_report_data_list);
        }
    }

    public int VipLev
    {
        get
        {
            return vipLev;
        }
        set
        {
            vipLev = value;
        }
    }
    public int FamilyGold
    {
        get
        {
            return familyGold;
        }
        set
        {
            familyGold = value;
        }
    }

    public string UserName
    {
        get
        {
            return userName;
        }
        set
        {
            userName = value;
        }
    }

    /// <summary>
    /// Returns the live map rather than a copy, so edits made by callers land in the same data that
    /// the family tree methods below read.
    /// </summary>
    public Dictionary<int, Dictionary<int, int>> FamilyWakeDic
    {
        get { return familyWakeDic; }

    }
    public bool IsFirstResetFamilyTree
    {
        get { return isFirstResetFamilyTree; }

        set { isFirstResetFamilyTree = value; }
    }
    public bool IsFamilyTreeChanged
    {
        get { return isFamilyTreeChanged; }

        set { isFamilyTreeChanged = value; }
    }

	public int CurrentStamina
	{
		get
		{
			return currentStamina;
		}
	}

    public bool IsReCall
    {
        get
        {
            return isReCall;
        }

        set
        {
            isReCall = value;
        }
    }

	/// <summary>
	/// Stores the pair as a single string "time#isHave" under the key in the per-player prefs; for
	/// example, time 12345 with isHave 1 is saved as "12345#1". Nothing is written when there is no
	/// prefs store.
	/// </summary>
	public void SetCSharpTimeStampAndInt(string key, long time, int isHave)
	{
		PlayerPrefsDatabase prefData = this.PreDataBase;
		if (prefData == null)
		{
			return;
		}
		string value = string.Format("{0}{1}{2}", time.ToString(), '#', isHave);
		prefData.SetString(key, value);
	}

	/// <summary>
	/// Parses the string written by SetCSharpTimeStampAndInt and returns a status code: -5 no prefs
	/// store, -4 key missing or empty, -3 the split helper returned null, -2 fewer than two parts,
	/// -1 either part failed to parse, 1 success. The ref arguments are written only when the
	/// result is 1.
	/// </summary>
	public int GetCSharpTimeStampAndInt(string key, ref long time, ref int isHave)
	{
		PlayerPrefsDatabase prefData = this.PreDataBase;
		if (prefData == null)
		{
			return -5;
		}
		string value = prefData.GetString(key);
		if (string.IsNullOrEmpty(value))
		{
			return -4;
		}
		// Only the first two entries of the split list are read; any further entries are ignored.
		List<string> splitList =  Utils.ConventString2ListBySplitSign(value, '#');
		if (splitList == null)
		{
			return -3;
		}
		if(splitList.Count < 2)
		{
			return -2;
		}
		string timeStr = splitList[0];
        string isHaveStr = splitList[1];
		long tmpTime = 0;
        int tmpIsHave = 0;
        // Both parses finish before either ref is assigned, so a half-valid value such as
        // "12345#x" leaves both the caller's time and isHave unchanged.
        bool isSuccess1 = long.TryParse(timeStr, out tmpTime);
        bool isSuccess2 = int.TryParse(isHaveStr, out tmpIsHave);
		if(!isSuccess1 ||!isSuccess2)
		{
			return -1;
		}
		time = tmpTime;
        isHave = tmpIsHave;
		return 1;
	}

	public void SetHelpBattleRed(bool isState)
	{
		PlayerPrefsDatabase prefData = this.PreDataBase;
		if (prefData == null)
		{
			return;
		}
		prefData.SetBool("HELP_BATTLE_RED", isState);
	}

	/// <summary>
	/// isState is passed to GetBool together with the key. When there is no prefs store, the result
	/// is false whatever isState is.
	/// </summary>
	public bool GetHelpBattleRed(bool isState)
	{
		PlayerPrefsDatabase prefData = this.PreDataBase;
		if (prefData == null)
		{
			return false;
		}
		return prefData.GetBool("HELP_BATTLE_RED", isState);
	}

	public void SetFamilyWishRed(int isState)
	{
		PlayerPrefsDatabase prefData = this.PreDataBase;
		if (prefData == null)
		{
			return;
		}
		prefData.SetInt("FAMILY_WISH_RED_POINT", isState);
	}

	/// <summary>
	/// Returns 0 when there is no prefs store. The value is kept apart from the familyWishRedPoint
	/// field that SetFamilyWishRedPoint maintains.
	/// </summary>
	public int GetFamilyWishRed()
	{
		PlayerPrefsDatabase prefData = this.PreDataBase;
		if (prefData == null)
		{
			return 0;
		}
		return prefData.GetInt("FAMILY_WISH_RED_POINT");
	}

	public void SetVoiceListRed(string voiceList)
	{
		PlayerPrefsDatabase prefData = this.PreDataBase;
		if (prefData == null)
		{
			return;
		}
		prefData.SetString("VOICE_LIST_RED_POINT", voiceList);
	}

	/// <summary>
	/// The only setter for the value exposed read-only as FamilyAttackBossHp; ClearData resets it
	/// to 0.
	/// </summary>
	public void SetFamilyBossHp(long _hp)
	{
		familyAttackBossHp = _hp;
	}

	public string GetVoiceListRed()
	{
		PlayerPrefsDatabase prefData = this.PreDataBase;
		if (prefData == null)
		{
			return null;
		}
		return prefData.GetString("VOICE_LIST_RED_POINT");
	}

	/// <summary>
	/// Backed by editorGem, which InitialPlayerData and UpdateEditorGem write. GetItemCountById
	/// returns this value for the GEM id.
	/// </summary>
	public int Gem
    {
        get
        {
			return editorGem;
        }
    }
	public bool IsFiestaBossLevel
    {
        get
        {
			return isFiestaBossLevel;
        }
        set
        {
            isFiestaBossLevel = value;
        }
    }
	public int HolidayCurrLevelId
    {
        get
        {
			return holidayCurrLevelId;
        }
        set
        {
            holidayCurrLevelId = value;
        }
    }
	public int HolidayTicketUseNum
    {
        get
        {
			return holidayTicketUseNum;
        }
        set
        {
            holidayTicketUseNum = value;
        }
    }
  
    public bool IsPopAddFriendTip
    {
        get { return isPopAddFriendTip; }
        set { isPopAddFriendTip = value; }
    }

	/// <summary>
	/// Reads from the hot-fix HotFix_PlayerInfoManager instance. That instance is fetched once and
	/// cached in playerInfoObj, which the other Fiesta getters and SetStaminaObj share, until
	/// ClearData nulls it. If no instance comes back, the getter yields 0 and tries the lookup
	/// again on the next read. The result is unboxed straight to int, so the hot-fix getter must
	/// return an int.
	/// </summary>
	public int FiestaActiveId
    {
        get
        {
			if(playerInfoObj == null)
			{
				playerInfoObj = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", null, "get_Instance", null);
			}
			int value = 0;
			if(playerInfoObj!=null)
			{
				value = (int)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager",playerInfoObj, "get_FiestaActiveId" , null);
			}
			return value;
        }
    }
	/// <summary>
	/// Same cached-instance path as FiestaActiveId, and likewise returns 0 while the hot-fix
	/// instance is unavailable.
	/// </summary>
	public int FiestaEventId
    {
        get
        {
			if(playerInfoObj == null)
			{
				playerInfoObj = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", null, "get_Instance", null);
			}
			int value = 0;
			if(playerInfoObj!=null)
			{
				value = (int)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager",playerInfoObj, "get_FiestaEventId" , null);
			}
			return value;
        }
    }
	/// <summary>
	/// Same cached-instance path as FiestaActiveId, and likewise returns 0 while the hot-fix
	/// instance is unavailable.
	/// </summary>
	public int FiestaEventSaveId
    {
        get
        {
			if(playerInfoObj == null)
			{
				playerInfoObj = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", null, "get_Instance", null);
			}
			int value = 0;
			if(playerInfoObj!=null)
			{
				value = (int)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager",playerInfoObj, "get_FiestaEventSaveId" , null);
			}

			return value;
        }
    }

	/// <summary>
	/// Same cached-instance path as FiestaActiveId, and likewise returns 0 while the hot-fix
	/// instance is unavailable.
	/// </summary>
	public int FiestaLevelId
    {
        get
        {
			if(playerInfoObj == null)
			{
				playerInfoObj = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", null, "get_Instance", null);
			}
			int value = 0;
			if(playerInfoObj!=null)
			{
				value = (int)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager",playerInfoObj, "get_FiestaLevelId" , null);
			}
			return value;
        }
    }

	public HelpFriendFightData HelpFightHeroData
    {
        get
        {
			return upFightHeroData;
        }
        set
        {
            upFightHeroData = value;
        }
    }
	public int MasStamina
	{
		get
		{
			return maxStamina;
		}
		set
		{
			maxStamina = value;
		}
	}

	public int Exp
	{
		get
		{
			return exp;
		}
		set
		{
			exp = value;
		}
	}
	public int Gold
	{
		get
		{
			return gold;
		}
		set
		{
			gold = value;
		}
	}

    /// <summary>
    /// Rebuilt on every read from the default head icon id. Here the Utils.GetPlayerIcon result
    /// with first argument 1 is cast to string, while GetPlayerInfo calls the same helper with
    /// first argument 2 and casts the result to Sprite.
    /// </summary>
    public string UserIcon
    {
        get
        {
			return (string)Utils.GetPlayerIcon(1, 1, SimpleSingleton<PlayerInfoManager>.Instance.defaultPlayerHeadIcon);
        }
    }

    public int SkillPoint
    {
        get
        {
            return skillPoint;
        }
        set
        {
            skillPoint = value;
        }
    }

    public int FriendPoint
    {
        get
        {
            return friendPoint;
        }
        set
        {
            friendPoint = value;
        }
    }

    public int HonorPoint
    {
        get
        {
            return honorPoint;
        }
        set
        {
			honorPoint = value;
        }
    }

    public int MHonorPoint
    {
        get
        {
			return mHonorPoint;
        }
        set
        {
			mHonorPoint = value;
        }
    }

    public int HHonorPoint
    {
        get
        {
			return hHonorPoint;
        }
        set
        {
			hHonorPoint = value;
        }
    }

    public long FamilyAttackBossHp
	{
		get
		{
			return familyAttackBossHp;
		}
	}

    /// <summary>
    /// 玩家数据读写
    /// </summary>
    public long ServerTime
    {
        get
        {
            return serverTime;
        }
        set
        {
            serverTime = value;
        }

    }

	/// <summary>
	/// Written only by UpdateLocalTimestampDiff; it is a difference in seconds and is not a
	/// timestamp.
	/// </summary>
	public long LocalTimestampDiff
	{
		get
		{
			return localTimestampDiff;
		}
	}

    public float IntervalTime
    {
        get
        {
            return intervalTime;
        }
        set
        {
            intervalTime = value;
        }
    }
    public int SkinGold
    {
        get
        {
            return skinGold;
        }
        set
        {
            skinGold = value;
        }
    }
	/// <summary>
	/// 玩家助战英雄ID
	/// </summary>
	public string AssistHeroId
	{
		get
		{
			return assistHeroId;
		}
	}
	/// <summary>
	/// 新加助战英雄Icon
	/// </summary>
	public string AssistHeroNew
	{
		get
		{
			return assistHeroNew;
		}
		set
		{
			assistHeroNew = value;
		}
	}

	/// <summary>
	/// 新加助战妖符
	/// </summary>
	public string AssistYfNew
	{
		get
		{
			return assistYfNew;
		}
		set
		{
			assistYfNew = value;
		}
	}
	
	public string CientAssistHeroNew
	{
		get
		{
			return clientAssistHeroNew;
		}
		set
		{
			clientAssistHeroNew = value;
		}
	}

	public string ClienAssistYfNew
	{
		get
		{
			return clienAssistYfNew;
		}
		set
		{
			clienAssistYfNew = value;
		}
	}

    public string Autograph
    {
        get
        {
            return autograph;
        }
        set
        {
            autograph = value;
        }
    }
    public int DefaultPlayerHeadIcon
    {
        get
        {
            return defaultPlayerHeadIcon;
        }
        set
        {
            defaultPlayerHeadIcon = value;
        }
    }
    public int DefaultPlayerHeadIconFrame
    {
        get
        {
            return defaultPlayerHeadIconFrame;
        }
        set
        {
            defaultPlayerHeadIconFrame = value;
        }
    }

    /// <summary>
    /// Created on first read, keyed by the current UserInfoManager PlayerId. The player id must
    /// therefore be set before the first read, or the store binds to whatever id is current at that
    /// moment. ClearData sets the field to null, so the next read after logout builds a store for
    /// the next player.
    /// </summary>
    public PlayerPrefsDatabase PreDataBase
    {
        get
        {
            if (preDataBase == null)
            {
                preDataBase = new PlayerPrefsDatabase(SimpleSingleton<UserInfoManager>.Instance.PlayerId.ToString());
            }
            return preDataBase;
        }
    }

    public int Sex
    {
        get
        {
            return sex;
        }
    }

	public int FamilyId
    {
        get
        {
			return familyId;
        }
        set
        {
            familyId = value;
        }
    }

    public string FamilyName
    {
        get
        {
            return familyName;
        }
        set
        {
            familyName = value;
        }
    }

    public int FamilyWishRedPoint
    {
        get
        {
            return familyWishRedPoint;
        }
        set
        {
            familyWishRedPoint = value;
        }
    }

    /// <summary>
    /// On each read, looks up the main-city row for the current level and caches its max_cost. When
    /// no row exists, the last cached value is returned, which is 0 before any lookup has
    /// succeeded.
    /// </summary>
    public int CostLimit
    {
        get
        {
			fb.SCMaincityLevelUpTR why = SMaincitylevelupMgr.Instance.GetMaincitylevelupDataBylevel(level);
            if (why != null)
            {
                costLimit = why.max_cost;
            }
            return costLimit;
        }
    }

	public Dictionary<string, long> CurrFightMonsters
	{
		get
        {
            return currFightMonsters;
        }
        set
        {
            currFightMonsters = value;
        }
    }

    /// <summary>
    /// 检查是否有宗门了
    /// </summary>
    /// <returns></returns>
    public bool HaveFamily()
    {
        // Family membership is judged only by a non-empty family name; familyId is not checked.
        // InitialPersonalData sets the name from the server and ClearData empties it.
        return (!string.IsNullOrEmpty(familyName));
    }

    /// <summary>
    /// Stores the value locally, then pushes it to the hot-fix FamilyDataManager through
    /// UpdateFamilyWishRedPoint. When that instance cannot be obtained, only the local copy
    /// changes. This is separate from the FAMILY_WISH_RED_POINT pref that SetFamilyWishRed writes.
    /// </summary>
    public void SetFamilyWishRedPoint(int isShowRedPoint)
    {
		this.familyWishRedPoint = isShowRedPoint;

		object familyDataManager = SimpleSingleton<HotFixMgr>.Instance.CallMethod("FamilyDataManager", null, "get_Instance", null);
		if (familyDataManager != null)
		{
			SimpleSingleton<HotFixMgr>.Instance.CallMethod("FamilyDataManager", familyDataManager, "UpdateFamilyWishRedPoint", null, 1, isShowRedPoint);
		}
	}

	public int GetFamilyWishRedPoint()
    {
        return familyWishRedPoint;
	}

	private int race = 2;

	//玩家数据
	private int level;  //等级
	private int vipLev;
	private int currentStamina; //当前体力
	private int maxStamina; //体力上限
	private int exp;
	private int gold;
	private int familyGold;
	private int yaojingNum;

    private string userName; //名字

    private bool isFirstResetFamilyTree;

    private bool isFamilyTreeChanged;

    private int editorGem;

	private bool isReCall;  //标记是否为重回游戏

	public long personalBossInitHp;

    //活动副本
    private bool isFiestaBossLevel;
    private int holidayCurrLevelId;
    private int holidayTicketUseNum;

    private bool isPopAddFriendTip; //标记好友列表的添加好友按钮，上面的提示气泡是否弹出

    private HelpFriendFightData upFightHeroData;

    private int skillPoint;
    private int friendPoint;
    private int honorPoint;  //切磋币
    private int mHonorPoint;  //水晶
    private int hHonorPoint;  //灵石

    private long familyAttackBossHp;  //0代表没有活动，大于零代表有活动，可以去挑战

	//全局时间
	private long serverTime;    //服务器时间(精确到到毫秒)
	private long localTimestampDiff; //服务器时间和本地时间的差值

	/// <summary>
	/// 英雄展示cd
	/// </summary>
	private float intervalTime;

    /// <summary>
    /// The outer key is a pro_id from the SCHeroFamilyWakeUpTR table, and the inner map goes from
    /// tree entry id to level. It is filled by InitialPlayerFamilyScienceTreeData, edited by
    /// SetFamilyWakeDicDataByPro and ResetFamilyWakeUpDic, and emptied by ClearData.
    /// </summary>
    private Dictionary<int, Dictionary<int, int>> familyWakeDic = new Dictionary<int, Dictionary<int, int>>();

    /// <summary>
    /// Rebuilds the map from a full server list. A null list logs an error and leaves the existing
    /// map untouched, while an empty list clears the map.
    /// </summary>
    public void InitialPlayerFamilyScienceTreeData(List<GetPlayerInfoResponse.HeroFamilyWakeUp> _info)
    {
        if (_info == null)
        {
            Debuger.LogError("宗门科技树数据为空");
            return;
        }
        if (familyWakeDic != null)
        {
            familyWakeDic.Clear();
        }
        else
        {
            familyWakeDic = new Dictionary<int, Dictionary<int, int>>();
        }

        // Indexes the config table by id first, so each server entry is matched by a dictionary
        // lookup instead of a scan. If the table repeats an id, the first row wins.
        fb.SCHeroFamilyWakeUpTR[] datalist = (fb.SCHeroFamilyWakeUpTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCHeroFamilyWakeUpTR));
        Dictionary<int, fb.SCHeroFamilyWakeUpTR> value_0_dic = new Dictionary<int, fb.SCHeroFamilyWakeUpTR>();
        for (int value_i = 0; value_i < datalist.Length; value_i++)
        {
            fb.SCHeroFamilyWakeUpTR value_tr = datalist[value_i];
            int key_id = value_tr.id;
            if (!value_0_dic.ContainsKey(key_id))
            {
                value_0_dic.Add(key_id, value_tr);
            }

        }
        // Server entries without a table row are dropped. Each kept entry is grouped under its
        // row's pro_id; for example, entries 101 (level 3) and 102 (level 1) whose rows share
        // pro_id 7 become {7: {101:3, 102:1}}. A repeated entry id under the same pro_id makes
        // Dictionary.Add throw.
        for (int i = 0; i < _info.Count; i++)
        {
            GetPlayerInfoResponse.HeroFamilyWakeUp _dataInfo = _info[i];
            int tid = _dataInfo.id;
            fb.SCHeroFamilyWakeUpTR tr;
            value_0_dic.TryGetValue(tid, out tr);
            if (tr != null)
            {
                int pro = tr.pro_id;
                if (!familyWakeDic.ContainsKey(pro))
                {
                    Dictionary<int, int> tempDic = new Dictionary<int, int>();
                    tempDic.Add(_dataInfo.id, _dataInfo.level);
                    familyWakeDic.Add(pro, tempDic);
                }
                else
                {
                    familyWakeDic[pro].Add(_dataInfo.id, _dataInfo.level);
                }
            }
        }
    }

    /// <summary>
    /// Upserts one level: creates the pro_id group if it is missing, then adds the entry or
    /// overwrites its level. A zero pro, tree id or level is rejected with an error log, so this
    /// path can never record level 0. ResetFamilyWakeUpDic removes a whole group instead.
    /// </summary>
    public void SetFamilyWakeDicDataByPro(int _pro, int treeId, int _level)
    {
        if (_pro == 0 || treeId == 0 || _level == 0)
        {
            Debuger.LogError("宗门科技树有传入参数为0");
            return;
        }
        if (familyWakeDic == null)
        {
            familyWakeDic = new Dictionary<int, Dictionary<int, int>>();
        }
        if (!familyWakeDic.ContainsKey(_pro))
        {
            Dictionary<int, int> tempDic = new Dictionary<int, int>();
            tempDic.Add(treeId, _level);
            familyWakeDic.Add(_pro, tempDic);
        }
        else
        {
            Dictionary<int, int> dic = familyWakeDic[_pro];
            if (!dic.ContainsKey(treeId))
            {
                dic.Add(treeId, _level);
            }
            else
            {
                dic[treeId] = _level;
            }

        }
    }

    /// <summary>
    /// Returns 0 for a missing map, an unknown pro_id or an unknown entry, so callers cannot tell
    /// an unlearned entry apart from a missing group.
    /// </summary>
    public int GetFamilyScienceTreeLvByProAndId(int _pro, int _id)
    {
        if (familyWakeDic == null)
        {
            return 0;
        }
        if (!familyWakeDic.ContainsKey(_pro))
        {
            return 0;
        }
        Dictionary<int, int> dic = familyWakeDic[_pro];
        if (dic.ContainsKey(_id))
        {
            return dic[_id];
        }
        return 0;
    }

    public void ResetFamilyWakeUpDic(int _pro)
    {
        if (familyWakeDic == null)
        {
            return;
        }
        if (familyWakeDic.ContainsKey(_pro))
        {
            familyWakeDic.Remove(_pro);
        }
    }

    /// <summary>
    /// True only when the group exists and holds at least one entry; an empty group counts as
    /// absent.
    /// </summary>
    public bool CheckTheProDicIsExist(int _pro)
    {
        if (familyWakeDic == null)
        {
            return false;
        }
        if (!familyWakeDic.ContainsKey(_pro))
        {
            return false;
        }
        Dictionary<int, int> dic = familyWakeDic[_pro];
        if (dic.Count > 0)
        {
            return true;
        }
        return false;
    }

    private int skinGold;

    private string assistHeroId;  //玩家助战英雄英雄ID

    private string assistHeroNew;

    private string assistYfNew;

    private string clientAssistHeroNew;

    private string clienAssistYfNew;
    
	private string autograph;//玩家签名

    public int defaultPlayerHeadIcon;
    public int defaultPlayerHeadIconFrame;

	private PlayerPrefsDatabase preDataBase;

    private int sex;

	private int familyId;

	private string familyName;

    private int familyWishRedPoint;

    private int costLimit;//费用上限

    /// <summary>
    /// Null until SetVoiceIds or ClearData assigns a list. AddSetVoiceIds does nothing while it is
    /// null.
    /// </summary>
    private List<string> voiceStrs;

	private Dictionary<string, long> currFightMonsters;

    //重扭蛋
    private bool isFirstOpenGachaScence;  //是否第一次进入扭蛋服务器
    private TimeManager.BaseTimer heartTimer;

    /// <summary>
    /// Maps hero id to that hero's skin list, built by InitialHeroSkinData with the default skin
    /// (id 0) first. The skin methods below index into this map, so it must be built before
    /// UpdateHeroSkinData or InitHeroSkinData runs.
    /// </summary>
    public Dictionary<int, List<HeroSkinData>> heroSkinDic;
    /// <summary>
    /// Maps dynamic hero id to the skin id chosen through ChangeHeroSkin; created lazily on the
    /// first write.
    /// </summary>
    public Dictionary<string, int> heroCurSkinDics;

    public bool IsFirstOpenGachaScence
    {
        get { return isFirstOpenGachaScence; }
    }
    private int curSeasonStartTime;
    public int CurSeasonStartTime
    {
        get
        {
            return curSeasonStartTime;
        }
    }

    private int rank;
    public int Rank
    {
        get
        {
            return rank;
        }
        set
        {
            this.rank = value;
        }
    }

    private string rankIcon;
    public string RankIcon
    {
        get
        {
            return rankIcon;
        }
        set
        {
            this.rankIcon = value;
        }
    }
    private int bestRank;
    public int BestRank
    {
        get
        {
            return bestRank;
        }
    }

    private string bestRankIcon;
    public string BestRankIcon
    {
        get
        {
            return bestRankIcon;
        }
    }

    private int wins;
    public int Wins
    {
        get
        {
            return wins;
        }
        set
        {
            this.wins = value;
        }
    }

    private int loses;
    public int Loses
    {
        get
        {
            return loses;
        }
        set
        {
            this.loses = value;
        }
    }



    private SoulSeaDataManager soulSeaDataManager;

    /// <summary>
    /// Created lazily on read. ClearData assigns null through this setter, so the next read starts
    /// a fresh manager.
    /// </summary>
    public SoulSeaDataManager SoulSeaDataManager
    {
        get
        {
            if (soulSeaDataManager == null)
            {
                soulSeaDataManager = new SoulSeaDataManager();
            }
            return soulSeaDataManager;
        }
        set
        {
            soulSeaDataManager = value;
        }
    }

    //标签

    private int lucky;
    public int Lucky
    {
        get
        {
            return lucky;
        }
    }

    private int good;
    public int Good
    {
        get
        {
            return good;
        }
    }

    private int negative;
    public int Negative
    {
        get
        {
            return negative;
        }
    }

    private string heroListSign = string.Empty;

    /// <summary>
    /// 签到相关
    /// </summary>

	public string HeroListSign
	{
		get
		{
			return heroListSign;
		}
		set
		{
			heroListSign = value;
		}
	}

    private int drawTime;
    /// <summary>
    /// Written only by GetPlayerDrawLotsData from the server response; ClearData does not reset it.
    /// </summary>
    public int DrawTime
    {
        get
        {
            return drawTime;
        }
    }

    private int drawState;
    public int DrawState
    {
        get
        {
            return drawState;
        }
    }

    private int gacha;
    public int Gacha
    {
        get
        {
            return gacha;
        }
    }

    /// <summary> 是否换领回流奖励</summary>
    private bool isGetReturnRewardDay;
    public bool IsGetReturnRewardDay
    {
        get { return isGetReturnRewardDay; }
        set { isGetReturnRewardDay = value; }
    }

    public bool isShowFiestaHint;

    //玩家英雄信息

    private Dictionary<string, HeroDetailData> heroDataDic = new Dictionary<string, HeroDetailData>(); //template_dyn
    /// <summary>
    /// Keyed by dynamic hero id. CreateNewHeroData adds to this map and to haveHeroIds together,
    /// and DeleteUseHeros removes from both. Several lookups below index this map with every
    /// haveHeroIds entry, so the two collections must stay in step.
    /// </summary>
    public Dictionary<string, HeroDetailData> HeroDataDic
    {
        get
        {
            return heroDataDic;
        }
    }

    /// <summary>
    /// Template ids of heroes owned at some point, including heroes since removed. Entries are only
    /// appended and are emptied only by ClearData; SaveBeforeHaveHeroIds can add repeats.
    /// </summary>
    private List<int> beforeHaveHero = new List<int>(); //已经拥有的static

    public List<int> BeforeHaveHero
    {
        get
        {
            return beforeHaveHero;
        }
    }
    private List<string> haveHeroIds = new List<string>(); //啥时候用啥时候赋值

    public List<string> HaveHeroIds
    {
        get
        {
            return haveHeroIds;
        }
    }

    private List<int> beforeHaveYaoFu = new List<int>();

    public List<int> BeforeHaveYaoFu
    {
        get
        {
            return beforeHaveYaoFu;
        }
    }

    /// <summary>
    /// 新拥有的英雄和ID
    /// </summary>
    private List<int> beforeNewHaveHero = new List<int>(); //已经拥有的static

    public List<int> BeforeNewHaveHero
    {
        get
        {
            return beforeNewHaveHero;
        }
    }

    private Dictionary<int, int> redPointData;

    public Dictionary<int, int> RedPointData { get { return redPointData; } }
    /// <summary>
    /// Template ids newly obtained and waiting for a hero-book red dot. CreateNewHeroData and
    /// AddNewHeroForHeroBookRed add to it, and RemoveGetNewHeroForHeroBook takes ids out.
    /// </summary>
    private HashSet<int> getNewHeroForHeroBookRed = new HashSet<int>();
    public HashSet<int> GetNewHeroForHeroBookRed { get { return getNewHeroForHeroBookRed; } }
    public void AddNewHeroForHeroBookRed(int _hero_id)
    {
        getNewHeroForHeroBookRed.Add(_hero_id);
    }
    /// <summary>
    /// 通过heroTemplateId来确定拥有多个
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public List<HeroDetailData> GetHeroDetailByStaticId(int id)
    {
        // Returns null when no heroes are loaded. Otherwise it returns a new list, possibly empty,
        // of every owned copy whose templateId matches; null entries are skipped.
        if (Utils.CollectionIsNullOrEmpty(heroDataDic))
            return null;

        List<HeroDetailData> _allKeys = new List<HeroDetailData>(heroDataDic.Values);
        List<HeroDetailData> _templateIds = new List<HeroDetailData>();

        for (int i = 0, iMax = _allKeys.Count; i < iMax; i++)
        {
            HeroDetailData _heroDetailData = _allKeys[i];
            if (_heroDetailData == null)
            {
                continue;
            }
            int _templateId = _heroDetailData.templateId;
            if (_templateId != id)
            {
                continue;
            }

            _templateIds.Add(_heroDetailData);
        }
        return _templateIds;
    }
    /// <summary>
    /// 通过heroTemplateId来确定拥有多个 取战力最高的英雄id
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public HeroDetailData GetHeroDetailByStaticIdInFightForce(int id)
    {
        // The sort runs in place on the fresh list, so heroDataDic is untouched. After the
        // descending sort, element 0 is the copy with the highest fightForce.
        List<HeroDetailData> _templateIds = GetHeroDetailByStaticId(id);
        if (Utils.CollectionIsNullOrEmpty(_templateIds))
            return null;
        //按战力排序
        _templateIds.Sort(RankComparison);
        return _templateIds[0];
    }

    /// <summary>
    /// Orders by fightForce in descending order: x goes before y when x is stronger. For example,
    /// 900 against 500 gives -1.
    /// </summary>
    private static int RankComparison(HeroDetailData x, HeroDetailData y)
    {
        if (x.fightForce - y.fightForce > 0)
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }

    public List<string> UpFightArrayDynIdList
    {
        get
        {
            List<string> list = new List<string>();
            // Maps the current lineup type to its saved array id through upFightSaveArrayDic, then
            // lists that array's hero ids in allTeamPos order. The list is empty when the type is
            // NONE or has no saved array. The saved array id must be a key in allTeamPos, or the
            // indexer throws.
            if (currUpFightType != (int)FightConsts.FIGHT_TYPE.NONE && upFightSaveArrayDic.ContainsKey(currUpFightType))
            {
				int _aa_id = upFightSaveArrayDic[currUpFightType];
				List<StartFightRequest.TeamPos> poss = allTeamPos[_aa_id];
				for (int i = 0; i < poss.Count; i++)
                {
                    list.Add(poss[i].heroId);
                }
            }
            return list;
        }
    }
    /// <summary>
    /// 普通战斗不管是不是活动直接取下面阵容
    /// </summary>
    public List<StartFightRequest.TeamPos> NormalFightTeam
    {
        get
        {
            // Array 0 holds the normal team, written by SetNormalFightTeam. When it is absent, a
            // new empty list is returned, and adding to that list stores nothing.
            if (allTeamPos.ContainsKey(0))
            {
                return allTeamPos[0];
            }
            return new List<StartFightRequest.TeamPos>();
        }
    }

    /// <summary>
    /// 目前供青渊使用
    /// </summary>
    public List<StartFightRequest.TeamPos> QingyuanFightTeam
    {
        get
        {
            return qingyuanFightTeam;
        }
    }

	private List<StartFightRequest.TeamPos> qingyuanFightTeam;

    public bool oneStepSelectHeartSoulLevelOptions;
    /// <summary>
    /// These default one-step selection options are set at construction and are not reset by
    /// ClearData.
    /// </summary>
    public List<int> oneStepSelectHeartSoulStarOptions = new List<int>() { 1, 2, 3 };
    public List<int> oneStepSelectHeartSoulPosOptions = new List<int>() { 1, 2, 3, 4, 5, 6 };

    #region doodle  of FiestaBossID 
	private int fiestaBossID;

	public int FiestaBossID
    {
       get
       {
           return fiestaBossID;
       }
    }

    public bool IsHaveFiestaBoss
    {
        get
        {
            return fiestaBossID > 0 ? true : false;
        }
    }

    public void SetIsHaveFiestaBoss(int _val, bool _is_force = false)
    {
        // Set once unless forced: while a positive id is held, later calls are ignored unless
        // _is_force is true. For example, with 0 stored, 5 is accepted; a later 8 is then ignored,
        // while (0, true) clears it and IsHaveFiestaBoss becomes false.
        if (fiestaBossID > 0 && !_is_force)
        {
            return;
        }
        fiestaBossID = _val;
    }
    
    public bool ShowFiestaBossComing
    {
        get; set;
    }

    #endregion

    //助战、红将、竞技场数据初始化在InitArrayTeam
    private Dictionary<int, int> upFightSaveArrayDic = new Dictionary<int, int>();

    /// <summary>
    /// Maps lineup type to saved array id, and that array id is a key into allTeamPos.
    /// InitSaveFightArray fills the map from the server.
    /// </summary>
    public Dictionary<int, int> UpFightSaveArrayDic
    {
        get { return upFightSaveArrayDic; }
        set
        {
            upFightSaveArrayDic = value;
        }
    }

    /// <summary>
    /// Starts at 1, but ClearData sets it to FIGHT_TYPE.NONE. UpFightArrayDynIdList then returns an
    /// empty list until a type is assigned again.
    /// </summary>
    private int currUpFightType = 1;  //当前需要上阵类型

    public int CurrUpFightType
    {
        get
        {
            return currUpFightType;
        }
        set
        {
            currUpFightType = value;
        }
    }

	/// <summary>
	/// Falls back to array id 1 when the type has never been saved; GetCurrCopyUpFigthtArrayId does
	/// the same for the current type.
	/// </summary>
	public int GetCurrCopeUpFightArray(int _type)
	{
		if(upFightSaveArrayDic.ContainsKey(_type))
		{
			return upFightSaveArrayDic[_type];
		}
		return 1;
	}

	public int GetCurrCopyUpFigthtArrayId()
	{
		if (upFightSaveArrayDic.ContainsKey(currUpFightType))
		{
			return upFightSaveArrayDic[currUpFightType];
		}
		return 1;
	}

	/// <summary>
	/// Upsert: a later call for the same type replaces the saved array id.
	/// </summary>
	public void SetCurrTypeUpFightArray(int _type, int _arrayId)
	{
		if (upFightSaveArrayDic.ContainsKey(_type))
		{
			upFightSaveArrayDic[_type] = _arrayId;
		}
		else
		{
			upFightSaveArrayDic.Add(_type, _arrayId);
		}
	}


    private GoldPoolData goldPoolData;//奖池数据

    public GoldPoolData GoldPoolData
    {
        get { return goldPoolData; }
        set
        {
            goldPoolData = value;
        }
    }
    /// <summary>
    /// 背包数据
    /// </summary>
	private BagData bagData = new BagData();
	public BagData BagDataObj
	{
		get
		{
			return bagData;
		}
	}

	private int backPackPage;
	public int BackPackPage
	{
		get
		{
			return backPackPage;
		}
		set
		{
			backPackPage = value;
		}
	}

	private string useObjectIdDyn = string.Empty;
	public string UseObjectIdDyn
	{
		get
		{
			return useObjectIdDyn;
		}
		set
		{
			useObjectIdDyn = value;
		}
	}


	public void UpdateLocalTimestampDiff(long _servertimestamp)
	{
		// The argument is divided by 1000 before the Utils.GetCurrentTimeUnix() value is
		// subtracted; for example, 1005000 against a local value of 1000 gives 5. Integer division
		// drops the remainder first, so 1005999 also gives 5.
		localTimestampDiff = _servertimestamp / 1000 - Utils.GetCurrentTimeUnix();
    }

    public ItemFodderData GetItemFodderDataByDynamicId(string dyid)
    {
		if (bagData == null)
		{
			Debuger.LogError("playerInfoMgr GetItemFodderDataByDynamicId BagData is null!");
			return null;
		}
		return bagData.GetItemFodderDataByDynamicId(dyid);
    }

    /// <summary>
    /// -2 means there is no bag, -1 means the dynamic id is unknown, and any other value is the
    /// StaticId. GetItemYaofuStaticIdByDynamicId and GetItemEquipStaticIdByDynamicId return the
    /// same codes.
    /// </summary>
    public int GetItemFodderStaticIdByDynamicId(string dyid)
    {
        if (bagData == null)
        {
            Debuger.LogError("playerInfoMgr GetItemFodderStaticIdByDynamicId BagData is null!");
            return -2;
        }
        ItemFodderData data = bagData.GetItemFodderDataByDynamicId(dyid);
        if (data == null)
        {
            Debuger.LogError("playerInfoMgr GetItemFodderStaticIdByDynamicId dyid is not exist!", dyid);
            return -1;
        }
        return data.StaticId;
    }

    public string GetLeftOrRightMaterialId(int _type, string _heroId)
    {
        if (bagData == null)
        {
            Debuger.LogError("playerInfoMgr GetItemFodderDataByDynamicId BagData is null!");
            return null;
        }

        return bagData.GetLeftOrRightMaterialId(_type, _heroId);
    }

    public bool GetYaofuStaticeIdForIsHave(int id)
    {
        if (bagData == null)
        {
            Debuger.LogError("playerInfoMgr GetItemFodderStaticIdByDynamicId BagData is null!");
            return false;
        }
        ItemYaoFuData data = bagData.GetBagItemYaoFuDataByStaticId(id);
        if (data != null)
            return true;
        return false;
    }
    /// <summary>
    /// 养育原料
    /// </summary>
    public Dictionary<string, ItemFodderData> ItemFodderDataDict
    {
        get
        {
            if (bagData != null)
                return bagData.ItemFodderDataDic;
            return null;
        }
    }

    /// <summary>
    /// Returns a new list built from the bag's values, so adding to or removing from it leaves the
    /// bag unchanged. The yaofu and equip versions below work the same way.
    /// </summary>
    public List<ItemFodderData> GetItemFodderDataAll()
    {
        if (bagData == null)
            return null;
        if (bagData.ItemFodderDataDic == null)
            return null;

        return new List<ItemFodderData>(bagData.ItemFodderDataDic.Values);
    }

    /// <summary>
    /// 道具
    /// </summary>
    public Dictionary<string, ItemData> ItemBagPakcage
    {
        get
        {
            if (bagData == null)
                return null;
            return bagData.ItemBagPakcage;
        }
    }

    public List<ItemData> GetItemBagPakcageDataAll()
    {
        if (bagData == null)
            return null;
        return bagData.GetItemBagPakcageDataAll();
    }

    private List<string> heroListSortIds;

    public List<string> GetUpFightYSZListByArrayId(int _arrayId)
	{
		// Lists the yaofu ids of one saved array in position order. Array 0 and an empty or null
		// array both give null, and an id missing from allTeamPos makes the indexer throw.
		if (_arrayId != 0)
		{
			List<StartFightRequest.TeamPos> list = allTeamPos[_arrayId];
			if (list != null && list.Count > 0)
			{
				List<string> listS = new List<string>();
				for (int i = 0; i < list.Count; i++)
				{
					listS.Add(list[i].yaofuId);
				}
				return listS;
			}
			return null;
		}
        return null;
    }

    /// <summary>
    /// Display order used for left/right paging of yaofu. It is set by SetYaofuSortDyIds and
    /// rebuilt from the bag by GetLeftOrRightYaoFuId when null or empty; ClearData sets it to null.
    /// </summary>
    private List<string> yaofuSortDyIds;

	public void SetYaofuSortDyIds(List<string> _ids)
    {
        yaofuSortDyIds = _ids;
    }

	/// <summary>
	/// The list must have been set or built before this call. A false result means the id was not
	/// in it.
	/// </summary>
	public bool RemoveYaoFuIdByDyId(string dyId)
    {
		return yaofuSortDyIds.Remove(dyId);
    }

	/// <summary>
	/// leftOrRight false steps back and true steps forward, wrapping at both ends: with 4 ids,
	/// going back from index 0 gives index 3, and going forward from index 3 gives index 0. Returns
	/// null when _heroId is not in the list.
	/// </summary>
	public string GetLeftOrRightYaoFuId(bool leftOrRight, string _heroId)
    {
		if (Utils.CollectionIsNullOrEmpty(yaofuSortDyIds))
		{
			// The fallback order is the bag dictionary's value order, with null entries left out.
			// When the bag has no yaofu, the list stays empty and every lookup returns null.
			List<ItemYaoFuData> allData = GetItemYaoFuDataAll();
			if (allData == null)
			{
				Debuger.LogError("没有一个妖符排序列表为空");
				yaofuSortDyIds = new List<string>();
			}
			else
			{
				yaofuSortDyIds = new List<string>();
				for (int i = 0, iMax = allData.Count; i < iMax; i++)
				{
					if (allData[i] == null)
					{
						continue;
					}
					yaofuSortDyIds.Add(allData[i].DyId);
				}	
			}
		} 

		var tempList = yaofuSortDyIds;
		int count = tempList.Count;
		for (int i = 0; i < count; i++)
		{
			if (_heroId == tempList[i])
			{
				int index = i;
				if (!leftOrRight)
				{
					if (index == 0)
					{
						index = count - 1;
					}
					else
					{
						index--;
					}
				}
				else
				{
					if (index == count - 1)
					{
						index = 0;
					}
					else
					{
						index++;
					}
				}
				return tempList[index];
			}
		}
		return null;
    }
    public ItemYaoFuData GetItemYaofuDataByDynamicId(string dyid)
    {
		if (bagData == null)
		{
			Debuger.LogError("playerInfoMgr GetItemYaofuDataByDynamicId BagData is null!");
			return null;
		}
		return bagData.GetItemYaoFuDataByDynamicId(dyid);
    }

	/// <summary>
	/// Sets LockStatus on the object the bag returns for the id. Returns false when the id is
	/// unknown or the bag is missing.
	/// </summary>
	public bool UpdateItemYaofuDataLockByDynamicId(string dyid, int lockST)
	{
		ItemYaoFuData data = GetItemYaofuDataByDynamicId(dyid);
        if (data == null)
		{
			return false;
		}

        data.LockStatus = lockST;
		return true;
    }

	public int GetItemYaofuStaticIdByDynamicId(string dyid)
    {
        if (bagData == null)
        {
            Debuger.LogError("playerInfoMgr GetItemYaofuStaticIdByDynamicId BagData is null!");
            return -2;
        }
        ItemYaoFuData data = bagData.GetItemYaoFuDataByDynamicId(dyid);
        if (data == null)
        {
			Debuger.LogError("playerInfoMgr GetItemYaoFuDataByDynamicId dyid is not exist!", dyid);
			return -1;
        }
        return data.StaticId;
    }
    /// <summary>
    /// 妖符相关
    /// </summary>
    public Dictionary<string, ItemYaoFuData> ItemYaoFuDataDict
    {
        get
        {
            if (bagData == null)
                return null;
            return bagData.ItemYaoFuDataDic;
        }
    }


    public List<ItemYaoFuData> GetItemYaoFuDataAll()
    {
        if (bagData == null)
            return null;
        if (bagData.ItemYaoFuDataDic == null)
            return null;

        return new List<ItemYaoFuData>(bagData.ItemYaoFuDataDic.Values);
    }


	/// <summary>
	/// A null or empty server list returns before reaching BagData, so this path never empties the
	/// bag's yaofu data.
	/// </summary>
	public void InitItemYaoFuDataList(List<YaofuInfoIndication.Yaofu> serverYaoFuList, bool hasEvent)
    {
		if (bagData == null)
		{
			return;
		}

		if (Utils.CollectionIsNullOrEmpty(serverYaoFuList))
		{
			return;
		}
		bagData.InitItemYaoFuDataList(serverYaoFuList, hasEvent);
    }

	/// <summary>
	/// Same early returns as InitItemYaoFuDataList; only a non-empty list reaches
	/// BagData.UpdateItemYaoFuDataList.
	/// </summary>
	public void UpdateItemYaoFuDataList(List<YaofuInfoUpdateIndication.Yaofu> serverYaoFuList, bool hasEvent)
    {
		if (bagData == null)
		{
			return;
		}

        if (Utils.CollectionIsNullOrEmpty(serverYaoFuList))
        {
            return;
        }
        bagData.UpdateItemYaoFuDataList(serverYaoFuList, hasEvent);
    }

	public void RemoveYaoFuByDyIdList(List<string> dyIds)
	{
		if (Utils.CollectionIsNullOrEmpty(dyIds))
		{
			return;
		}

		// Null or empty ids are skipped one by one, and the rest are removed in list order.
		for (int i = 0, iMax = dyIds.Count; i < iMax; i++)
		{
			string dyId = dyIds[i];
			if (string.IsNullOrEmpty(dyId))
			{
				continue;
			}
			bagData.RemoveYaoFuByDyId(dyId);
		}
	}

	public bool RemoveYaoFuByDyId(string dyId)
	{
		if (string.IsNullOrEmpty(dyId))
		{
			return false;
		}
		if (bagData == null)
		{
			return false;
		}

		return bagData.RemoveYaoFuByDyId(dyId);
	}


    /// <summary>
    /// 装备背包
    /// </summary>
    public ItemEquipData GetItemEquipDataByDynamicId(string dyid)
    {
		if (bagData == null)
		{
			Debuger.LogError("playerInfoMgr GetItemEquipDataByDynamicId BagData is null!");
			return null;
		}
		return bagData.GetItemEquipDataByDynamicId(dyid);
    }
    public int GetItemEquipCountByStaticId(int id)
    {
        if (bagData == null)
        {
            Debuger.LogError("playerInfoMgr GetItemEquipCountByStaticId BagData is null!");
            return 0;
        }
        return bagData.GetItemEquipCountByStaticId(id);
    }
    public bool CheckItemEquipExistByStaticId(int id)
    {
        if (bagData == null)
        {
            Debuger.LogError("playerInfoMgr CheckItemEquipExistByStaticId BagData is null!");
            return false;
        }
        return bagData.CheckItemEquipExistByStaticId(id);
    }
    public int GetItemEquipStaticIdByDynamicId(string dyid)
    {
        if (bagData == null)
        {
            Debuger.LogError("playerInfoMgr GetItemEquipStaticIdByDynamicId BagData is null!");
            return -2;
        }
        ItemEquipData data = bagData.GetItemEquipDataByDynamicId(dyid);
        if (data == null)
        {
            Debuger.LogError("playerInfoMgr GetItemEquipStaticIdByDynamicId dyid is not exist!", dyid);
            return -1;
        }
        return data.StaticId;
    }

    /// <summary>
    /// 装备相关
    /// </summary>
    public Dictionary<string, ItemEquipData> ItemEquipDataDic
    {
        get
        {
            if (bagData != null)
                return bagData.ItemEquipDataDic;
            return null;
        }
    }


    public List<ItemEquipData> GetItemEquipDataAll()
    {
        if (bagData == null)
            return null;
        if (bagData.ItemEquipDataDic == null)
            return null;

        return new List<ItemEquipData>(bagData.ItemEquipDataDic.Values);
    }

    /// <summary>
    /// 竞技场
    /// </summary>
    private ArenaData sArenaData = new ArenaData();
    public ArenaData SArenaData
    {
        get
        {
            return sArenaData;
        }
    }

    /// <summary>
    /// 部落
    /// </summary>
    private WlhstData wlhstData = new WlhstData();
    public WlhstData WlhstData
    {
        get
        {
            return wlhstData;
        }
    }
    //圣杯夺宝
    public bool IsMainCityLeftPlaying { get; set; }
    public bool IsMainCityRightPlaying { get; set; }



    /// <summary>
    /// SMail
    /// </summary>
    private MailData mailData = new MailData();
    public MailData MailData
    {
        get { return mailData; }
    }


    private GachaPeice pageData = new GachaPeice();
    /// <summary>
    /// Returns a reference to the field instead of a copy, so callers can change pageData in place.
    /// ClearData replaces the field with a new GachaPeice.
    /// </summary>
    public ref GachaPeice PageData
    {
        get { return ref pageData; }
    }

    private int gachaTypeId;
    public int GachaTypeId
    {
        get { return gachaTypeId; }
        set { gachaTypeId = value; }
    }

    private List<int> gachaIdList;
    public List<int> GachaIdList
    {
        get { return gachaIdList; }
        set { gachaIdList = value; }
    }

    private GachaTenData myCardInfoData;

    public GachaTenData MyCardInfoData
    {
        get { return myCardInfoData; }
        set { myCardInfoData = value; }
    }
    /// <summary>
    /// 炼丹术
    /// </summary>
    private object staminaObj;
    /// <summary>
    /// Cached hot-fix HotFix_PlayerInfoManager instance, shared by the Fiesta getters and
    /// SetStaminaObj; staminaObj caches its StaminaPoolData. ClearData nulls both, so they are
    /// fetched again for the next session.
    /// </summary>
    private object playerInfoObj;
    private bool isLoadLevelData;
    public bool IsLoadLevelData
    {
        get { return isLoadLevelData; }
        set { isLoadLevelData = value; }
    }

    private LevelData levelData = new LevelData();
    public LevelData LevelData
    {
        get
        {
            return levelData;
        }
        set
        {
            levelData = value;
        }
    }

    //玩家优化逻辑
    private bool isFirstGem;
    public bool IsFirstGem
    {
        get { return isFirstGem; }
        set { isFirstGem = value; }
    }

    /// <summary>
    /// 下面是活动节日相关
    /// </summary>
    private ActivityData activityData;

    public ActivityData ActivityData
    {
        get
        {
            // Created on first read; ClearData sets it to null, so the next read starts from a
            // fresh ActivityData. DayActivityMgr below is handled the same way.
            if (activityData == null)
            {
                activityData = new ActivityData();
            }
            return activityData;
        }
    }
    private DayActivityManager dayActivityMgr;

    public DayActivityManager DayActivityMgr
    {
        get
        {
            if (dayActivityMgr == null)
            {
                dayActivityMgr = new DayActivityManager();
            }
            return dayActivityMgr;
        }
    }
    private bool isLoadHolidayDate;
    public bool IsLoadHolidayDate
    {
        get
        {
            return isLoadHolidayDate;
        }
        set
        {
            isLoadHolidayDate = value;
        }
    }

    public int holidayScore;

    private int battlePopuMax;
    public int BattlePopuMax
    {
        get
        {
            return battlePopuMax;
        }
        set
        {
            battlePopuMax = value;
        }
    }

    private int userGMAuthority;
    public int UserGMAuthority
    {
        get
        {
            return userGMAuthority;
        }
    }

    private int serverGMAuthority;
    public int ServerGMAuthority
    {
        get
        {
            return serverGMAuthority;
        }
    }

    private bool isLoginHeroSkillUpNotTip;
    public bool IsLoginHeroSkillUpNotTip
    {
        get
        {
            return isLoginHeroSkillUpNotTip;
        }
        set
        {
            isLoginHeroSkillUpNotTip = value;
        }
    }

    private int lastLoginHeroSkillUpTabIndex = 1;
    public int LastLoginHeroSkillUpTabIndex
    {
        get
        {
            return lastLoginHeroSkillUpTabIndex;
        }
        set
        {
            lastLoginHeroSkillUpTabIndex = value;
        }
    }

    public void InitialPlayerDataByNewDayFlush(PlayerInfoIndication _info)
    {
        // Daily refresh: copies the same profile and currency fields as InitialPlayerData and
        // updates UserInfoManager. It does not touch currentStamina, send the main-city
        // notification, run the SDK reports or write the created-role pref.
        level = _info.level;
        vipLev = _info.vipLevel;
        exp = _info.exp;
        gold = _info.gold;
        familyGold = _info.familyGold;
        maxStamina = _info.maxStamina;
        userName = _info.userName;
        isPopAddFriendTip = _info.friendTip;
        friendPoint = _info.friendshipPoint;
        honorPoint = _info.honorPoint;
        mHonorPoint = _info.mHonorPoint;
        hHonorPoint = _info.hHonorPoint;
        isFirstGem = _info.isFirstGem;
        assistHeroNew = _info.assistHeroId;
        battlePopuMax = _info.currentPopulationLim;
        userGMAuthority = _info.isUserGMAuthrity;
        serverGMAuthority = _info.isserverGMAuthrity;
        defaultPlayerHeadIcon = _info.head;
        defaultPlayerHeadIconFrame = _info.headFrame;
        skinGold = _info.skinGold;

        UserInfoManager userInfo = SimpleSingleton<UserInfoManager>.Instance;
        userInfo.OpenServerTime = _info.serverOpenTime;
        userInfo.CreateRoleTime = _info.createTime;
        SLoadingHelpMgr.Instance.CalculateLoadingPic();
        Debuger.Log(string.Format("----> 开服时间:{0} 创建角色时间：{1}", _info.serverOpenTime, _info.createTime));
        userInfo.UpdateSystemSetting(_info.systemSetting);

        Debuger.Log("** user reloUid**: " + userName);
        editorGem = _info.gem;
    }

    public void InitialPlayerData(PlayerInfoIndication _info)
    {
        // Full login copy from the server indication. Fields are assigned directly, so the Level
        // setter's report does not fire. Instead, once the fields are set, a main-city
        // notification built by GetPlayerInfo(0) is sent, and level, register, create-role and
        // user reports go to the SDKs, all reading the values just stored.
        level = _info.level;
        vipLev = _info.vipLevel;
        exp = _info.exp;
        gold = _info.gold;
        familyGold = _info.familyGold;
        maxStamina = _info.maxStamina;
        userName = _info.userName;
        isPopAddFriendTip = _info.friendTip;
        friendPoint = _info.friendshipPoint;
        honorPoint = _info.honorPoint;
        mHonorPoint = _info.mHonorPoint;
        hHonorPoint = _info.hHonorPoint;
        isFirstGem = _info.isFirstGem;
        assistHeroNew = _info.assistHeroId;
        battlePopuMax = _info.currentPopulationLim;
        userGMAuthority = _info.isUserGMAuthrity;
        serverGMAuthority = _info.isserverGMAuthrity;
        defaultPlayerHeadIcon = _info.head;
        defaultPlayerHeadIconFrame = _info.headFrame;
        skinGold = _info.skinGold;

        UserInfoManager userInfo = SimpleSingleton<UserInfoManager>.Instance;
        userInfo.OpenServerTime = _info.serverOpenTime;
        userInfo.CreateRoleTime = _info.createTime;
        SLoadingHelpMgr.Instance.CalculateLoadingPic();
        Debuger.Log(string.Format("----> 开服时间:{0} 创建角色时间：{1}", _info.serverOpenTime, _info.createTime));
        userInfo.UpdateSystemSetting(_info.systemSetting);

        // currentStamina is assigned only here and in RefreshCurrentStamina, so the daily flush
        // keeps the running value.
        currentStamina = _info.curStamina;
        Debuger.Log("** user reloUid**: " + userName);
        editorGem = _info.gem;

        // GetPlayerInfo reads userName, level, exp and the head ids assigned above, so this call
        // must come after them.
        PlayerInfoManager playerInfo = SimpleSingleton<PlayerInfoManager>.Instance;
        FacadeManager.Instance.SendNotification(NotificationType.MAIN_CITY_PLAYER_INFO, playerInfo.GetPlayerInfo(0));

        // Statistics
        Debuger.Log("更新玩家等级");
        SDKManager sdk = Singleton<SDKManager>.Instance;
        sdk.TDExecute(TD_TYPE.PLAYER_LEV, new object[] { playerInfo.Level.ToString() });
        sdk.ExecuteDataReport(new object[] { Rp_Model_Type.Register, 1, playerInfo.Level });
        sdk.ExecuteDataReport(new object[] { Rp_Model_Type.Create_Role, 1, playerInfo.Level });
        Singleton<TapDBSDKManager>.Instance.Execute(TAPDB_SDK_TYPE.SET_LEVEL, null);

        Debuger.Log("更新玩家信息");
        sdk.TDExecute(TD_TYPE.PLAYER_INFO, new object[] { playerInfo.UserName, userInfo.ServerName });
        Singleton<TapDBSDKManager>.Instance.Execute(TAPDB_SDK_TYPE.SET_USER, null);

        string createdRoleKey = string.Format("createdRole{0}", userInfo.PlayerId);
        if (!playerInfo.PreDataBase.GetBool(createdRoleKey))
        {
            playerInfo.PreDataBase.SetBool("createdRole", true);
        }
    }

    public void UpdateMaxPopu(int _pop)
    {
        // Adds a delta instead of replacing the value: 20 plus 5 gives 25, and a negative argument
        // lowers it.
        battlePopuMax += _pop;
    }

    public void InitialPersonalData(GetPlayerInfoResponse.PersonalInfo _info)
    {
        // Copies the personal fields, then calls CheckGetFamilyCoreData, which relies on
        // familyName having just been assigned. Last, it passes the whole info object to the
        // hot-fix OnInitPlayerInfoPersonalInfo when that instance is available.
        sex = _info.sex;
        rank = _info.rank;
        rankIcon = _info.icon;
        RankIcon = _info.icon;
        bestRank = _info.bestRank;
        bestRankIcon = _info.bestIcon;
        curSeasonStartTime = _info.currSeasonStartTime;
        wins = _info.wins;
        loses = _info.loses;
        lucky = _info.lucky;
        good = _info.good;
        gacha = _info.callTimes;
        negative = _info.negative;
        familyName = _info.family;

        CheckGetFamilyCoreData();

        object hotFixPlayerInfo = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", null, "get_Instance", null);
        if (hotFixPlayerInfo != null)
        {
            SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", hotFixPlayerInfo, "OnInitPlayerInfoPersonalInfo", null, 1, _info);
        }
    }

    public void InitialPersonalDataByNewDayFlush(GetPlayerInfoResponse.PersonalInfo _info)
    {
        // Same field copy and hot-fix forwarding as InitialPersonalData, but without requesting or
        // resetting family data.
        sex = _info.sex;
        rank = _info.rank;
        rankIcon = _info.icon;
        bestRank = _info.bestRank;
        bestRankIcon = _info.bestIcon;
        curSeasonStartTime = _info.currSeasonStartTime;
        wins = _info.wins;
        loses = _info.loses;
        lucky = _info.lucky;
        good = _info.good;
        gacha = _info.callTimes;
        negative = _info.negative;
        familyName = _info.family;

        object hotFixPlayerInfo = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", null, "get_Instance", null);
        if (hotFixPlayerInfo != null)
        {
            SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", hotFixPlayerInfo, "OnInitPlayerInfoPersonalInfo", null, 1, _info);
        }
    }

    /// <summary>
    /// 有宗门时请求宗门数据，否则清空宗门数据
    /// </summary>
    private void CheckGetFamilyCoreData()
    {
        // With a family, asks the hot-fix FamilyServerMessage for family info and wish data and
        // returns. Without one, resets the hot-fix FamilyDataManager by passing a null
        // FamilyInfoIndication and true.
        if (HaveFamily())
        {
            SimpleSingleton<HotFixMgr>.Instance.CallMethod("FamilyServerMessage", null, "SendFamilyGetInfoRequest", null);
            SimpleSingleton<HotFixMgr>.Instance.CallMethod("FamilyServerMessage", null, "GetFamilyWishDataRequst", null);
            return;
        }
        object familyDataManager = SimpleSingleton<HotFixMgr>.Instance.CallMethod("FamilyDataManager", null, "get_Instance", null);
        if (familyDataManager != null)
        {
            // The explicit parameter types let the hot-fix call resolve even though the first
            // argument is null and so carries no runtime type.
            Type[] paramTypes = new Type[] { typeof(FamilyInfoIndication), typeof(bool) };
            SimpleSingleton<HotFixMgr>.Instance.CallMethodWithType("FamilyDataManager", familyDataManager, "InitByFamilyInfoIndication", null, paramTypes, new object[] { null, true });
        }
    }

    //英雄皮肤
    public void UpdateHeroSkinData(UpdateSkinIndication _skins)
    {
        // For each pushed skin id, finds the hero's skin list and moves the matching skin from
        // state 2 to 1; a skin in any other state is left alone. A Have_Skin report is sent for
        // every pushed id, whether or not it matched. heroSkinDic must be built before this runs.
        if (_skins.skinId == null || _skins.skinId.Count == 0)
        {
            return;
        }
        List<int> skinIds = _skins.skinId;
        for (int i = 0, iMax = skinIds.Count; i < iMax; i++)
        {
            int skinId = skinIds[i];
            fb.SCHeroSkinTR skinTr = (fb.SCHeroSkinTR)LocalDataManager.getInstance().GetDataById(skinId, typeof(fb.SCHeroSkinTR));
            int heroId = skinTr.hero_id;
            if (heroSkinDic.ContainsKey(heroId))
            {
                List<HeroSkinData> skins = heroSkinDic[heroId];
                for (int j = 0; j < skins.Count; j++)
                {
                    if (skins[j].SkinTid != skinId)
                    {
                        continue;
                    }
                    if (skins[j].State == 2)
                    {
                        skins[j].SetState(1);
                    }
                    break;
                }
            }

            // Statistics
            object[] _report_data_list = { Rp_Model_Type.Have_Skin, 1, 1 };
            Singleton<SDKManager>.Instance.ExecuteDataReport(_report_data_list);
        }
    }

    private void UpdateHeroSkin(string _tempId, int _skinid)
    {
        // Created lazily on the first write; a later write for the same dynamic id replaces the
        // earlier skin choice.
        if (heroCurSkinDics == null)
        {
            heroCurSkinDics = new Dictionary<string, int>();
        }
        heroCurSkinDics[_tempId] = _skinid;
    }

    public string GetHeroSkin(string _id)
    {
        int skinId;
        // Returns the suffix of the skin chosen through ChangeHeroSkin for this dynamic hero id.
        // Returns an empty string when no skin was chosen or the table has no row for it.
        if (heroCurSkinDics != null && heroCurSkinDics.TryGetValue(_id, out skinId))
        {
            fb.SCHeroSkinTR skinTr = (fb.SCHeroSkinTR)LocalDataManager.getInstance().GetDataById(skinId, typeof(fb.SCHeroSkinTR));
            if (skinTr != null)
            {
                return skinTr.suffix;
            }
        }
        return string.Empty;
    }

    public string GetHeroSkin(int _id)
    {
        // Walks the template hero's skin list in order and returns the suffix of the first skin
        // that is not in state 2 and has a nonzero id, which skips the default skin. Returns empty
        // when no skin qualifies.
        if (heroSkinDic == null || !heroSkinDic.ContainsKey(_id))
        {
            return string.Empty;
        }
        List<HeroSkinData> skins = heroSkinDic[_id];
        for (int i = 0; i < skins.Count; i++)
        {
            HeroSkinData skin = skins[i];
            if (skin.State == 2 || skin.SkinTid == 0)
            {
                continue;
            }
            fb.SCHeroSkinTR skinTr = (fb.SCHeroSkinTR)LocalDataManager.getInstance().GetDataById(skin.SkinTid, typeof(fb.SCHeroSkinTR));
            if (skinTr != null)
            {
                return skinTr.suffix;
            }
        }
        return string.Empty;
    }

    public int GetHeroSkinId(string _id)
    {
        int skinId;
        if (heroCurSkinDics != null && heroCurSkinDics.TryGetValue(_id, out skinId))
        {
            return skinId;
        }
        return 0;
    }

    public bool CheckHeroHaveSkin(int _heroId, int _skinId)
    {
        // Any state other than 2 counts as having the skin. InitialHeroSkinData gives the default
        // skin state 1, so skin id 0 passes this check.
        if (heroSkinDic == null || !heroSkinDic.ContainsKey(_heroId))
        {
            return false;
        }
        List<HeroSkinData> skins = heroSkinDic[_heroId];
        for (int i = 0; i < skins.Count; i++)
        {
            if (skins[i].SkinTid == _skinId && skins[i].State != 2)
            {
                return true;
            }
        }
        return false;
    }

    public void InitHeroSkinData(HeroSkinInfoIndication _serverSkins)
    {
        // For each server skin id, moves the matching skin from state 2 to 0. Ids missing from the
        // table are logged and skipped, and so are skins of heroes missing from heroSkinDic, so
        // InitialHeroSkinData must run first.
        for (int i = 0, iMax = _serverSkins.skinTemplateId.Count; i < iMax; i++)
        {
            int skinId = _serverSkins.skinTemplateId[i];
            fb.SCHeroSkinTR skinTr = (fb.SCHeroSkinTR)LocalDataManager.getInstance().GetDataById(skinId, typeof(fb.SCHeroSkinTR));
            if (skinTr == null)
            {
                Debuger.Log(string.Format("没有{0}这个皮肤id", skinId));
                continue;
            }
            if (!heroSkinDic.ContainsKey(skinTr.hero_id))
            {
                continue;
            }
            List<HeroSkinData> skins = heroSkinDic[skinTr.hero_id];
            for (int j = 0, jMax = skins.Count; j < jMax; j++)
            {
                if (skins[j].SkinTid == skinId && skins[j].State == 2)
                {
                    skins[j].SetState(0);
                    break;
                }
            }
        }
    }

    public void InitialHeroSkinData()
    {
        // Rebuilds heroSkinDic from config. Each hero first gets its default skin (id 0, state 1,
        // using the hero's own name, prefab, info and painting), then one entry in state 2 per
        // configured skin. The whole map is replaced, so skin states set earlier are lost.
        heroSkinDic = new Dictionary<int, List<HeroSkinData>>();
        List<int> heroIds = SHeroMgr.Instance.GetAllHeroIds();
        for (int i = 0, iMax = heroIds.Count; i < iMax; i++)
        {
            int heroId = heroIds[i];
            List<HeroSkinData> skins = new List<HeroSkinData>();

            //默认皮肤
            fb.SCHeroTR heroTr = SHeroMgr.Instance.GetHeroDataById(heroId);
            HeroSkinData defaultSkin = new HeroSkinData(0);
            defaultSkin.InitSkinData(heroTr.name, heroTr.show_prefab_name, heroTr.info, string.Empty, heroTr.hero_painting);
            skins.Add(defaultSkin);
            defaultSkin.SetState(1);

            List<fb.SCHeroSkinTR> skinTrs = new List<fb.SCHeroSkinTR>();
            skinTrs.AddRange(CommonFunction.GetHeroSkinByHeroId(heroId));
            for (int j = 0, jMax = skinTrs.Count; j < jMax; j++)
            {
                fb.SCHeroSkinTR skinTr = skinTrs[j];
                HeroSkinData skin = new HeroSkinData(skinTr.id);
                // The skin painting name is the hero painting with the skin suffix appended; for
                // example, "p" and "_s" give "p_s".
                skin.InitSkinData(skinTr.skin_name, skinTr.suffix, skinTr.introduction, skinTr.suffix, string.Format("{0}{1}", heroTr.hero_painting, skinTr.suffix));
                skin.SetState(2);
                skins.Add(skin);
            }
            heroSkinDic.Add(heroId, skins);
        }
    }

    public void ChangeHeroSkin(string _heroId, int _upSkinId)
    {
        UpdateHeroSkin(_heroId, _upSkinId);
    }

    //签到抽签
    public void GetPlayerDrawLotsData(GetPlayerInfoResponse _info, bool hasEvent)
    {
        drawTime = _info.drawTime;
        autograph = _info.selfSigna;
        SetPlayerDrawState(_info.drawState, hasEvent);
    }

    public void SetGachaOpenState(bool _isOpen)
    {
        isFirstOpenGachaScence = _isOpen;
    }

    public void SetPlayerDrawState(int st, bool hasEvent)
    {
        // The state is stored even when hasEvent is false. With hasEvent, the NPC variable is
        // always refreshed (true only for state 1), but the change event is sent only when the
        // state actually changed.
        bool isChanged = false;
        if (st != drawState)
        {
            drawState = st;
            isChanged = true;
        }
        if (!hasEvent)
        {
            return;
        }
        MainCityAI.AreaNPCManager.Instance.SetNpcVariableValue("m_911_ab", "ischouqian", drawState == 1);
        if (isChanged)
        {
            MainCityAI.AreaNPCManager.Instance.SendNpcEvent("m_911_ab", "NPC_EVENT_CAT_AB_DRAW_CHANGED");
        }
    }

    //阵容
    public void InitSaveFightArray(List<TeamPosIndication.FightTeamMap> _allFightTeam)
    {
        // Records each team map's type-to-array-id pair through SetCurrTypeUpFightArray,
        // overwriting earlier entries. A null or empty list leaves the saved map as it was.
        if (_allFightTeam == null || _allFightTeam.Count == 0)
        {
            return;
        }
        for (int i = 0; i < _allFightTeam.Count; i++)
        {
            TeamPosIndication.FightTeamMap teamMap = _allFightTeam[i];
            SetCurrTypeUpFightArray(teamMap.teamPosType, teamMap.teamPosId);
        }
    }

    public List<StartFightRequest.TeamPos> GetArrayTeamWithIndex(int _index)
    {
        // Returns null only when allTeamPos itself is null. An unknown index yields a new empty
        // list that is not stored.
        if (allTeamPos == null)
        {
            return null;
        }
        List<StartFightRequest.TeamPos> team;
        if (allTeamPos.TryGetValue(_index, out team))
        {
            return team;
        }
        return new List<StartFightRequest.TeamPos>();
    }

    public Dictionary<int, List<StartFightRequest.TeamPos>> GetAllTeamPos()
    {
        return allTeamPos;
    }

    public HashSet<string> GetAllInTeamHeroDyId()
    {
        return GetAllInTeamDyId(1);
    }

    public HashSet<string> GetAllInTeamYaoFuDyId()
    {
        return GetAllInTeamDyId(2);
    }

    /// <summary>
    /// 1 英雄 其他 妖符
    /// </summary>
    private HashSet<string> GetAllInTeamDyId(int type)
    {
        // Goes through every saved array and collects hero ids for type 1 or yaofu ids for any
        // other type, skipping empty ids. The set keeps one copy of an id used in more than one
        // array.
        Dictionary<int, List<StartFightRequest.TeamPos>> allPos = SimpleSingleton<PlayerInfoManager>.Instance.GetAllTeamPos();
        if (allPos == null || allPos.Keys == null)
        {
            return new HashSet<string>();
        }
        List<int> keys = new List<int>(allPos.Keys);
        HashSet<string> set = new HashSet<string>();
        for (int i = 0, iMax = keys.Count; i < iMax; i++)
        {
            List<StartFightRequest.TeamPos> posList = allPos[keys[i]];
            if (Utils.CollectionIsNullOrEmpty(posList))
            {
                continue;
            }
            for (int j = 0, jMax = posList.Count; j < jMax; j++)
            {
                StartFightRequest.TeamPos pos = posList[j];
                string dyId = type == 1 ? pos.heroId : pos.yaofuId;
                if (string.IsNullOrEmpty(dyId))
                {
                    continue;
                }
                set.Add(dyId);
            }
        }
        return set;
    }

    public int GetArrayTeamNum()
    {
        return allTeamPos.Count;
    }

    public void RefreshCurrentStamina(int _value, int _requestTime)
    {
        // Stores the new value first, so the stamina recovery check, the two resource
        // notifications and the hot-fix resource bar all see it.
        currentStamina = _value;
        StaminaServerMessage.Instance.CheckStaminaRecover(_requestTime);
        FacadeManager.Instance.SendNotification(NotificationType.SEND_COMMON_RESOURCES, null);
        FacadeManager.Instance.SendNotification(NotificationType.GRT_FOOD_UPDATE_STAMIN, null);

        object resourceBarComponentManagerObj = SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", null, "get_Instance", null);
        if (resourceBarComponentManagerObj != null)
        {
            SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", resourceBarComponentManagerObj, "UpdateResourceData", null);
        }
    }

    public void UpdateEditorGem(int _gem)
    {
        // Only decreases count as spending. The drop is added to the persisted spendGemNum: below
        // 1000 the running total is saved, and at 1000 or more a Gem_Cost report is sent with it.
        // For example, 500 gems falling to 300 with 900 stored gives 1100 and a report, while
        // falling to 450 gives 950, which is saved. The new count is stored in both cases.
        int spend = editorGem - _gem;
        if (spend > 0)
        {
            PlayerPrefsDatabase prefData = SimpleSingleton<PlayerInfoManager>.Instance.PreDataBase;
            int totalSpend = spend + prefData.GetInt("spendGemNum");
            if (totalSpend >= 1000)
            {
                // Statistics
                object[] _report_data_list = { Rp_Model_Type.Gem_Cost, 1, totalSpend };
                Singleton<SDKManager>.Instance.ExecuteDataReport(_report_data_list);
            }
            else
            {
                prefData.SetInt("spendGemNum", totalSpend);
            }
        }
        editorGem = _gem;
        Debuger.Log(string.Format("钻石更新  {0}", _gem));
    }

    public MainCityData GetPlayerInfo(int _type)
    {
        // Builds a fresh MainCityData snapshot from the stored fields each time it is called.
        MainCityData data = new MainCityData();
        data.playerName = userName;
        data.level = level;

        // The platform avatar is used only for WeChat logins whose head, according to the hot-fix
        // IsChangeHeadVal, was not changed. isChangeHead stays true when the hot-fix instance is
        // unavailable, so the default head icon is used. A null avatar also falls back to the
        // default.
        bool isChangeHead = true;
        object hotFixPlayerInfo = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", null, "get_Instance", null);
        if (hotFixPlayerInfo != null)
        {
            isChangeHead = (bool)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", hotFixPlayerInfo, "IsChangeHeadVal", null, 0);
        }

        PlayerInfoManager playerInfo = SimpleSingleton<PlayerInfoManager>.Instance;
        Sprite icon = null;
        if (playerInfo.GetLoginPlatform() == GameloginPlatform.WECHAR && !isChangeHead)
        {
            icon = Singleton<AssetResourcesMgr>.Instance.GetUserIcon();
        }
        if (icon == null)
        {
            icon = (Sprite)Utils.GetPlayerIcon(2, 1, playerInfo.defaultPlayerHeadIcon);
        }
        data.icon = icon;
        data.frame = (Sprite)Utils.GetPlayerIcon(2, 2, playerInfo.defaultPlayerHeadIconFrame);
        // expPrc and exp come from GetUserLevelPoint and GetUserLvPoint, which use the same level
        // span; see the worked example there.
        data.expPrc = GetUserLevelPoint(level, exp);
        data.exp = GetUserLvPoint(level, exp);
        data.goldPoolData = goldPoolData;
        return data;
    }

    public string GetPlayerInfoFrame()
    {
        return GetPlayerInfoFrameById(defaultPlayerHeadIconFrame);
    }

    public string GetPlayerInfoFrameById(int id)
    {
        // Falls back to a fixed frame name when the id has no SCHeadTR row.
        fb.SCHeadTR headTr = (fb.SCHeadTR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SCHeadTR));
        if (headTr != null)
        {
            return headTr.head;
        }
        return "i_txk_0";
    }

    public void SetNormalFightTeam(List<StartFightRequest.TeamPos> _team)
    {
        allTeamPos[0] = _team;
    }

    //英雄列表左右切换
    public void RemoveHeroListSort(string _id)
    {
        // Keeps the paging order in step after a hero leaves; an unknown id or a null list is
        // ignored.
        if (heroListSortIds != null && heroListSortIds.Contains(_id))
        {
            heroListSortIds.Remove(_id);
        }
    }

    /// <summary>
    /// _type 0 向左 其他向右
    /// </summary>
    public string GetLeftOrRightHeroId(int _type, string _heroId)
    {
        // Prefers the order set by SetHeroListSortIds. When that order is null or empty, it logs
        // and falls back to haveHeroIds in acquisition order.
        List<string> sortIds = heroListSortIds;
        if (sortIds == null || sortIds.Count == 0)
        {
            Debuger.LogError("排序列表为空");
            sortIds = haveHeroIds;
        }
        return GetNeighbourHeroId(sortIds, _type, _heroId);
    }

    public string GetLeftOrRightHeroIdForAwake(int _type, string _heroId)
    {
        // Keeps only sorted heroes with star 3 or more, so paging skips lower-star heroes. If none
        // remain, it falls back to haveHeroIds without the star filter.
        List<string> sortIds = new List<string>();
        if (heroListSortIds != null)
        {
            for (int i = 0; i < heroListSortIds.Count; i++)
            {
                HeroDetailData heroData = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(heroListSortIds[i]);
                if (heroData != null && heroData.star >= 3)
                {
                    sortIds.Add(heroListSortIds[i]);
                }
            }
        }
        if (sortIds.Count == 0)
        {
            Debuger.LogError("排序列表为空");
            sortIds = haveHeroIds;
        }
        return GetNeighbourHeroId(sortIds, _type, _heroId);
    }

    private static string GetNeighbourHeroId(List<string> sortIds, int _type, string _heroId)
    {
        // _type 0 steps left and any other value steps right, wrapping at the ends: in [a,b,c],
        // left of a is c and right of c is a. An id not in the list gives null, and a single-entry
        // list returns that same id.
        int count = sortIds.Count;
        int index = sortIds.IndexOf(_heroId);
        if (index < 0)
        {
            return null;
        }
        if (_type == 0)
        {
            index = index == 0 ? count - 1 : index - 1;
        }
        else
        {
            index = index == count - 1 ? 0 : index + 1;
        }
        return sortIds[index];
    }

    //---------------------------------------------------------//
    /// <summary>
    /// Gets all UpTeam(包含竞技场防守队伍)
    /// </summary>
    /// <returns>The all UpTeam.</returns>
    public List<string> GetAllTeamUp()
    {
		// Merges the hero ids of every saved array, skipping null positions. A hero used in
		// several arrays appears once, and the returned list follows the set's order.
		Dictionary<int, List<StartFightRequest.TeamPos>> apos = GetAllTeamPos();
        if (apos == null)
        {
            return new List<string>();
        }

        if (Utils.CollectionIsNullOrEmpty(apos))
        {
            return new List<string>();
        }

		List<List<StartFightRequest.TeamPos>> values = new List<List<StartFightRequest.TeamPos>>(apos.Values);
        HashSet<string> set = new HashSet<string>();
        for (int i = 0, iMax = values.Count; i < iMax; i++)
        {
			List<StartFightRequest.TeamPos> value = values[i];
            if (Utils.CollectionIsNullOrEmpty(value))
            {
                continue;
            }
            for (int j = 0, jMax = value.Count; j < jMax; j++)
            {
				StartFightRequest.TeamPos pos = value[j];
                if (pos == null)
                {
                    continue;
                }
                string heroId = pos.heroId;
                if (set.Contains(heroId))
                {
                    continue;
                }
                set.Add(heroId);
            }
        }
        return new List<string>(set);
    }
    /// <summary>
    /// 获取对应阵容中的BNpcId和活动类型Id到BNpcId [怪物BUFF使用]
    /// </summary>
    /// <returns>The team bnpc dyn identifier by type.</returns>
    /// <param name="teamType">Team type.</param>
    public HashSet<string> GetTeamHeroIdByType(int teamType)
    {
        // ASSIST gives at most the single assistHeroNew id. ARENA gives the non-empty hero ids of
        // the arena defence positions. Any other type merges hero ids across every saved array,
        // and returns null instead of an empty set only when allTeamPos is null.
        switch (teamType)
        {
            case (int)FightConsts.FIGHT_TYPE.ASSIST:
                {
                    HashSet<string> set = new HashSet<string>();
                    if (assistHeroNew == null)
                    {
                        return set;
                    }
                    if (!string.IsNullOrEmpty(assistHeroNew))
                    {
                        set.Add(assistHeroNew);
                    }
                    return set;
                }
            case (int)FightConsts.FIGHT_TYPE.ARENA:
                {
                    HashSet<string> set = new HashSet<string>();
                    if (sArenaData == null)
                    {
                        return set;
                    }
					List<StartFightRequest.TeamPos> pos = sArenaData.DefencePos;
                    if (Utils.CollectionIsNullOrEmpty(pos))
                    {
                        return set;
                    }
                    for (int i = 0, iMax = pos.Count; i < iMax; i++)
                    {
						StartFightRequest.TeamPos value = pos[i];
                        if (value == null)
                        {
                            continue;
                        }
                        string heroId = value.heroId;
                        if (string.IsNullOrEmpty(heroId))
                        {
                            continue;
                        }
                        set.Add(value.heroId);
                    }
                    return set;
                }
            default:
                {
					Dictionary<int, List<StartFightRequest.TeamPos>> advtTmpTeamPos = GetAllTeamPos();

                    if (advtTmpTeamPos == null)
                    {
                        Debuger.Log("获取阵容已过时");
                        return null;
                    }
                    HashSet<string> set = new HashSet<string>();

                    if (advtTmpTeamPos == null)
                    {
                        return set;
                    }
                    if (advtTmpTeamPos.Count == 0)
                    {
                        return set;
                    }
                    if (advtTmpTeamPos.Values == null)
                    {
                        return set;
                    }
                    if (advtTmpTeamPos.Values.Count == 0)
                    {
                        return set;
                    }

					List<List<StartFightRequest.TeamPos>> values = new List<List<StartFightRequest.TeamPos>>(advtTmpTeamPos.Values);
                    for (int i = 0, iMax = values.Count; i < iMax; i++)
                    {
						List<StartFightRequest.TeamPos> value = values[i];
                        if (Utils.CollectionIsNullOrEmpty(value))
                        {
                            continue;
                        }

                        for (int j = 0, jMax = value.Count; j < jMax; j++)
                        {
							StartFightRequest.TeamPos pos = value[j];
                            if (pos == null)
                            {
                                continue;
                            }

                            string heroId = pos.heroId;
                            if (string.IsNullOrEmpty(heroId))
                            {
                                continue;
                            }
                            set.Add(pos.heroId);
                        }
                    }
                    return set;
                }
        }
    }


    private Dictionary<int, List<StartFightRequest.TeamPos>> allTeamPos = new Dictionary<int, List<StartFightRequest.TeamPos>>();
    private Dictionary<int, string> teamPosName = new Dictionary<int, string>();

    private Dictionary<int, int> teamPosPokemon = new Dictionary<int, int>();

    public bool CheckIsUpTeam(string _heroId)
    {
        // True when the hero id fills a position in any saved array, not only the current type's
        // array. An empty id gives false.
        if (string.IsNullOrEmpty(_heroId))
        {
            return false;
        }
		Dictionary<int, List<StartFightRequest.TeamPos>> allpos = GetAllTeamPos();
        if (allpos == null)
        {
            return false;
        }
        if (allpos == null)
        {
            return false;
        }
        if (allpos.Count == 0)
        {
            return false;
        }
        if (allpos.Values == null)
        {
            return false;
        }
        if (allpos.Values.Count == 0)
        {
            return false;
        }
		List<List<StartFightRequest.TeamPos>> _list = new List<List<StartFightRequest.TeamPos>>(allpos.Values);
        if (_list == null)
        {
            return false;
        }
        for (int i = 0, iMax = _list.Count; i < iMax; i++)
        {
			List<StartFightRequest.TeamPos> _pos = _list[i];
            if (Utils.CollectionIsNullOrEmpty(_pos))
            {
                continue;
            }
            for (int j = 0, jMax = _pos.Count; j < jMax; j++)
            {
				StartFightRequest.TeamPos teamPos = _pos[j];
                if (teamPos == null)
                {
                    continue;
                }
                if (!_heroId.Equals(teamPos.heroId))
                {
                    continue;
                }
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// 检查英雄是否助战
    /// </summary>
    /// <param name="_heroId">heroid array</param>
    /// <returns></returns>
    public bool CheckIsHeroHelpBattle(string _heroId)
    {
        // Compares against the client-side value set by SetClienHeroNew, not the server-fed
        // assistHeroNew.
        if (CientAssistHeroNew != null && CientAssistHeroNew == _heroId)
        {
            return true;
        }
        return false;
    }



    /// <summary>
    /// 检查这个Id是否装备成功
    /// </summary>
    /// <param name="heroId"></param>
    /// <returns></returns>
    public bool CheckHeroEquipHeartSoul(string heroId)
    {
        // True when the hero can take another soul-sea item: it has fewer than 6 equipped, and
        // some unequipped item sits at a posId the hero has not filled. For example, equipped
        // posIds {1,2} with a free item at posId 3 gives true, while free items only at posIds 1
        // or 2 give false.
        List<SoulSeaItemData> allItems = SoulSeaDataManager.GetNotUseItems();
        List<SoulSeaItemData> usedItems = SoulSeaDataManager.GetUseItemsByHero(heroId);
        if (allItems == null || usedItems == null)
        {
            return false;
        }
        if (usedItems.Count == 6 || allItems.Count == 0)
        {
            return false;
        }

        List<int> posList = new List<int>();
        for (int i = 0; i < usedItems.Count; i++)
        {
            if (usedItems[i] == null)
            {
                continue;
            }
            posList.Add(usedItems[i].posId);
        }

        for (int j = 0; j < allItems.Count; j++)
        {
            if (allItems[j] == null)
            {
                continue;
            }
            if (!posList.Contains(allItems[j].posId))
                return true;
        }
        return false;
    }
    /// <summary>
    /// 检查妖符是否助战
    /// </summary>
    /// <param name="_yfId">yaofu id</param>
    /// <returns></returns>
    public bool CheckIsYfHelpBattle(string _yfId)
    {
        // Compares against the client-side value set by SetClienYfNew, not the server-fed
        // assistYfNew.
        if (ClienAssistYfNew != null && ClienAssistYfNew == _yfId)
        {
            return true;
        }
        return false;
    }

    //体力池
    public int GetStaminaState()
    {
        // Returns 0 while the hot-fix stamina pool cannot be reached; otherwise the boxed result
        // must be an int.
        SetStaminaObj();
        if (staminaObj == null)
        {
            return 0;
        }
        return (int)SimpleSingleton<HotFixMgr>.Instance.CallMethod("StaminaPoolData", staminaObj, "get_State", null);
    }

    public int GetStaminaLeftTime()
    {
        SetStaminaObj();
        if (staminaObj == null)
        {
            return 0;
        }
        // The hot-fix value is unboxed as float and then truncated to int, so 12.7 becomes 12;
        // unboxing a boxed float directly to int would throw.
        return (int)(float)SimpleSingleton<HotFixMgr>.Instance.CallMethod("StaminaPoolData", staminaObj, "get_LeftTime", null);
    }

    private void SetStaminaObj()
    {
        // Caches StaminaPoolData once. A null result is fetched again on the next call, and
        // playerInfoObj is shared with the Fiesta getters.
        if (staminaObj != null)
        {
            return;
        }
        if (playerInfoObj == null)
        {
            playerInfoObj = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", null, "get_Instance", null);
        }
        if (playerInfoObj != null)
        {
            staminaObj = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", playerInfoObj, "get_StaminaPoolData", null);
        }
    }

	public List<string> GetVoiceIds()
	{
		return voiceStrs;
	}

    public void SetVoiceIds(List<int> _voiceids)
    {
        //从服务器来语音Id  然后创建数据
        voiceStrs = new List<string>();
		object heroVoiceDataManager = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HeroVoiceDataManager", null, "get_Instance", null);
		if (heroVoiceDataManager != null)
		{
			Dictionary<int, HashSet<int>> heroVoiceDic = (Dictionary<int, HashSet<int>>)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HeroVoiceDataManager", heroVoiceDataManager, "InitHeroVoiceDic", null, 1, _voiceids);
			voiceStrs.AddRange((List<string>)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HeroVoiceDataManager", heroVoiceDataManager, "GetAllActiveHeroVoiceStrList", null, 1, _voiceids));
		}
	}

    public void AddSetVoiceIds(List<int> _addvoiceids)
    {
        // Appends only: SetVoiceIds or ClearData must have created voiceStrs first, and null or
        // empty input is ignored. Strings already present can be added again.
        if (voiceStrs == null)
            return;
        if (_addvoiceids != null && _addvoiceids.Count > 0)
        {
			object heroVoiceDataManager = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HeroVoiceDataManager", null, "get_Instance", null);

			if (heroVoiceDataManager != null)
			{
				Dictionary<int, HashSet<int>> heroVoiceDic = (Dictionary<int, HashSet<int>>)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HeroVoiceDataManager", heroVoiceDataManager, "AddHeroVoiceDic", null, 1, _addvoiceids);
				voiceStrs.AddRange((List<string>)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HeroVoiceDataManager", heroVoiceDataManager, "GetAllActiveHeroVoiceStrList", null, 1, _addvoiceids));
			}
		}

    }

    /// <summary>
    /// 扭蛋刷新
    /// </summary>
    /// 
    private bool isOpenCarnival;

    public bool IsOpenCarnival
    {
        get
        {
            return isOpenCarnival;
        }
    }

    public void SetCarnivalOpen(bool isopen)
    {
        isOpenCarnival = isopen;
    }

	public void ChectYaofuIsHave(bool _ishave)
	{

	}

    public bool CheckSoldier(string _soldier_id)
    {
        return true;
    }

	public void SaveBeforeHaveHeroIds(List<int> _hero)
	{
		if (_hero != null && _hero.Count > 0)
		{
			// Here iMax is the running index and i the bound, so the loop walks the list from
			// first to last. Entries are appended without a duplicate check; the other Save* loops
			// below follow the same pattern.
			for (int i = _hero.Count, iMax = 0; iMax < i; iMax++)
			{
				beforeHaveHero.Add(_hero[iMax]);
			}
		}
	}
	public void HandBookRedPointData(GetHerosResponse _msg)
	{
		// Upserts each server entry's hasRed value under its id and creates the map on first use.
		// The red tree refresh runs once for each entry.
		if (redPointData == null)
		{
			redPointData = new Dictionary<int, int>();
		}
		for (int i = 0; i < _msg.redPoints.Count; i++)
		{
			if (redPointData.ContainsKey(_msg.redPoints[i].id))
			{
				redPointData[_msg.redPoints[i].id] = _msg.redPoints[i].hasRed;
			}
			else
			{
                redPointData.Add(_msg.redPoints[i].id, _msg.redPoints[i].hasRed);
			}
			RedManager.Instance.UpdateRedTree((int)RED_INDEX.HEROBOOK_RED, CParam.EMPTY);
		}

	}

    /// <summary>
    /// 更新图鉴红点数据
    /// </summary>
    /// <param name="_temp_hero_id"></param>
    /// <param name="_is_look_at_hero">是否查看 如果查看需要把当期英雄红点设置为已读状态</param>
	public void UpdateHandBookRedPointData(int _temp_hero_id, bool _is_look_at_hero = false)
	{
		// Does nothing until HandBookRedPointData has created the map. A new id is added with 2;
		// an existing id changes to -2 only when _is_look_at_hero is true. The red tree is
		// refreshed in both cases.
		if (redPointData == null)
		{
			return;
		}
		if (!redPointData.ContainsKey(_temp_hero_id))
		{
            redPointData.Add(_temp_hero_id, 2);
		}
        else
        {
            if (_is_look_at_hero)
                redPointData[_temp_hero_id] = -2;
        }
        RedManager.Instance.UpdateRedTree((int)RED_INDEX.HEROBOOK_RED, CParam.EMPTY);
	}

	public void SaveBeforeHaveYaoFuIds(List<int> _yaofu)
	{
		if (_yaofu != null && _yaofu.Count > 0)
		{
			for (int i = _yaofu.Count, iMax = 0; iMax < i; iMax++)
			{
				beforeHaveYaoFu.Add(_yaofu[iMax]);
			}
		}
	}

	public void SaveNewYaoFuIds(int id)
	{
		beforeHaveYaoFu.Add(id);
	}

	public void SaveNewBeforeHaveHeroIds(List<int> _yaofu)
    {
        if (_yaofu != null && _yaofu.Count > 0)
        {
            for (int i = _yaofu.Count, iMax = 0; iMax < i; iMax++)
            {
                beforeNewHaveHero.Add(_yaofu[iMax]);
            }
        }
    }

    public void SaveNewHeroIds(int id)
    {
        beforeNewHaveHero.Add(id);
    }

    /// <summary>
    /// 英雄数据初始化
    /// </summary>
    /// <param name="_allHeros"></param>
	public void InitialAllHeroData(List<GetAllHeroesResponse.HeroAndArmyInfo> _allHeros)
	{
	    // Walks the list from first to last and adds to what is already loaded instead of
	    // replacing it.
	    for (int i = _allHeros.Count, iMax = 0; iMax < i; iMax++)
        {
            CreateNewHeroData(_allHeros[iMax]);
	    }
	}

	public void CreateNewHeroData(GetAllHeroesResponse.HeroAndArmyInfo _data)
	{
		// Adds a hero once per dynamic id; a repeated id only logs an error. The first time a
		// template id appears, it is added to beforeHaveHero and getNewHeroForHeroBookRed and
		// given a hand-book red value. UpdateHandBookRedPointData drops that value if the red map
		// does not exist yet.
		if (!heroDataDic.ContainsKey(_data.heroId))
		{
			HeroDetailData dataNew = new HeroDetailData();
			dataNew.SetHeroPropertyData(_data, null);

			heroDataDic.Add(dataNew.heroId, dataNew);
			haveHeroIds.Add(dataNew.heroId);

			if (!beforeHaveHero.Contains(dataNew.templateId))
			{
				beforeHaveHero.Add(dataNew.templateId);
				getNewHeroForHeroBookRed.Add(dataNew.templateId);
				UpdateHandBookRedPointData(dataNew.templateId);
			}
		}
		else
		{
			Debuger.LogError("创建英雄数据错误");
		}
	}

	public void RemoveGetNewHeroForHeroBook(int _hero_template_id)
	{
		if (getNewHeroForHeroBookRed.Contains(_hero_template_id))
		{
			getNewHeroForHeroBookRed.Remove(_hero_template_id);
		}
	}
	/// <summary>
	/// 获取背包中的英雄Tempid集合
	/// </summary>
	/// <returns>The all have hero static I ds.</returns>
	public HashSet<int> GetAllHaveHeroStaticIDs()
	{
		HashSet<int> tmpS = new HashSet<int>();
		// Every id in haveHeroIds must exist in heroDataDic, or the indexer throws. Duplicate
		// templates collapse into one entry.
		if (Utils.CollectionIsNullOrEmpty(haveHeroIds))
		{
			return tmpS;
		}

		for (int i = haveHeroIds.Count, iMax = 0; iMax < i; iMax++)
		{
			int value = heroDataDic[haveHeroIds[iMax]].templateId;
			if (!tmpS.Contains(value))
			{
				tmpS.Add(value);
			}
		}
		return tmpS;
	}

	/// <summary>
	/// 检查是否拥有英雄  并且转生等级符合
	/// </summary>
	/// <param name="hid"></param>
	/// <param name="rebirthLevel"></param>
	/// <returns></returns>
	public bool CheckCardPoolHaveHeroAndGreaterThanRebirthLevel(int hid, int rebirthLevel)
	{
		// True when any owned copy of the template has heroRebirth of at least rebirthLevel; for
		// example, rebirthLevel 2 matches a copy at 2 or at 3.
		if (Utils.CollectionIsNullOrEmpty(heroDataDic))
		{
			return false;
		}
		foreach (HeroDetailData item in heroDataDic.Values)
		{
			if (item == null)
			{
				continue;
			}
			if (hid != item.templateId)
			{
				continue;
			}
			if (item.heroRebirth < rebirthLevel)
			{
				continue;
			}
			return true;
		}
		return false;
	}

	public bool CheckCardPoolHaveHeroAndEqualRebirthLevel(int hid, int rebirthLevel)
	{
		if (Utils.CollectionIsNullOrEmpty(heroDataDic))
		{
			return false;
		}
		foreach (HeroDetailData item in heroDataDic.Values)
		{
			if (item == null)
			{
				continue;
			}
			if (hid != item.templateId)
			{
				continue;
			}
			if (item.heroRebirth < rebirthLevel)
			{
				continue;
			}
			return true;
		}
		return false;
	}

	public bool CheckCardPoolHaveHeroStarAndLevel(int hid, int star, int level)
	{
		// Both thresholds must hold on the same copy. A copy with enough stars but too low a level
		// does not count, even if another copy of that template has the level.
		if (Utils.CollectionIsNullOrEmpty(heroDataDic))
		{
			return false;
		}
		foreach (HeroDetailData item in heroDataDic.Values)
		{
			if (item == null)
			{
				continue;
			}
			if (hid != item.templateId)
			{
				continue;
			}
			if (item.star < star)
			{
				continue;
			}
			if (item.level < level)
			{
				continue;
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// 获取所有拥有的英雄
	/// </summary>
	/// <returns>The all have heroids at array.</returns>
	public HashSet<int> GetAllHaveHeros()
	{
		HashSet<int> haveHeroIds = new HashSet<int>();
		// Merges current templates with beforeHaveHero, so heroes since removed still count. The
		// local set hides the haveHeroIds field, so the field is reached through this.
		if (this.haveHeroIds != null && this.haveHeroIds.Count > 0)
		{
			for (int i = this.haveHeroIds.Count, iMax = 0; iMax < i; iMax++)
			{
				int value = this.heroDataDic[this.haveHeroIds[iMax]].templateId;
				if (!haveHeroIds.Contains(value))
				{
					haveHeroIds.Add(value);
				}
			}
		}
		if (beforeHaveHero != null && beforeHaveHero.Count > 0)
		{
			for (int i = beforeHaveHero.Count, iMax = 0; iMax < i; iMax++)
			{
				if (!haveHeroIds.Contains(beforeHaveHero[iMax]))
				{
					haveHeroIds.Add(beforeHaveHero[iMax]);
				}
			}
		}
		return haveHeroIds;
	}

	/// <summary>
	/// 滤镜占比
	/// </summary>
	/// <returns></returns>
	public int GetAllHaveHerosByRateType(int _type)
	{
		HashSet<int> haveHeroIds = new HashSet<int>();
		// Builds the same merged set as GetAllHaveHeros, then counts templates whose hero row
		// exists, has is_exp other than 1 and has rate_type equal to _type.
		if (this.haveHeroIds != null && this.haveHeroIds.Count > 0)
		{
			for (int i = this.haveHeroIds.Count, iMax = 0; iMax < i; iMax++)
			{
				int value = this.heroDataDic[this.haveHeroIds[iMax]].templateId;
				if (!haveHeroIds.Contains(value))
				{
					haveHeroIds.Add(value);
				}
			}
		}
		if (beforeHaveHero != null && beforeHaveHero.Count > 0)
		{
			for (int i = beforeHaveHero.Count, iMax = 0; iMax < i; iMax++)
			{
				if (!haveHeroIds.Contains(beforeHaveHero[iMax]))
				{
					haveHeroIds.Add(beforeHaveHero[iMax]);
				}
			}
		}
		int total = 0;
		foreach (int item in haveHeroIds)
		{
			int hTemp = item;
			fb.SCHeroTR heroTr = (fb.SCHeroTR)LocalDataManager.getInstance().GetDataById(hTemp, typeof(fb.SCHeroTR));
			if (heroTr == null || heroTr.is_exp == 1 || heroTr.rate_type != _type)
			{
				continue;
			}
			total += 1;
		}

		return total;
	}

    public void DeleteUseHeros(List<string> _ids)
    {
        // Removes from both haveHeroIds and heroDataDic to keep them aligned; beforeHaveHero still
        // holds the templates.
        if (_ids != null && _ids.Count > 0)
        {
            for (int i = 0; i < _ids.Count; i++)
            {
                haveHeroIds.Remove(_ids[i]);
                if (heroDataDic != null)
                {
                    heroDataDic.Remove(_ids[i]);
                }
            }
        }
    }

    public void SetHeroListSortIds(List<string> _ids)
    {
        heroListSortIds = _ids;
    }

    public int GetHeroComposeRedState()
    {
        // Returns 1 at the first hero whose owned chip count reaches the count SHeroMgr requires,
        // and 0 otherwise. Counts come through GetItemCountById, so currency ids resolve to the
        // currency fields.
        List<int> list = SHeroMgr.Instance.GetAllHeroIds();
        for (int i = list.Count, iMax = 0; iMax < i; iMax++)
        {
			//玩家星碎片数量
			int needSoulItemCount = SHeroMgr.Instance.GetChipNumByHeroId(list[iMax]);
			//碎片id
			int itemId = SHeroMgr.Instance.GetChipIdByHeroId(list[iMax]);
			//碎片总数量
			int totalOwnItemCount = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(itemId);
			if (totalOwnItemCount >= needSoulItemCount)
			{
				return 1;
			}
        }
        return 0;
    }

    /// <summary>
    /// 拥有该类类的英雄
    /// </summary>
    /// <param name="_id"></param>
    /// <returns></returns>
    public bool CheckHaveEventHero(int _id)
    {
        // Checks current copies first, then beforeHaveHero, so a template owned at any point still
        // returns true.
        for (int i = haveHeroIds.Count, iMax = 0; iMax < i; iMax++)
        {
            if (heroDataDic[haveHeroIds[iMax]].templateId == _id)
            {
                return true;
            }
        }
        return beforeHaveHero.Contains(_id);
    }

	public void InitBagMsg(GetAllBagInfoResponse _bagInfoResponse)
	{
		bagData.InitItem(_bagInfoResponse);
	}

	public void UpdateBagMsg(BagUpdateIndication _bagUpdateIndication)
	{
		// After applying the update, sends the hero-book chip count notice when minds changed,
		// then refreshes JDJ, the backpack red dot and the hot-fix resource bar. A missing bag or
		// a null push only logs an error.
		if (bagData != null && _bagUpdateIndication != null)
		{
			bagData.UpdateItem(_bagUpdateIndication);

			//碎片数量合成0值的时候会影响到英雄图鉴碎片数量
			if (_bagUpdateIndication.minds != null && _bagUpdateIndication.minds.Count > 0)
			{
				FacadeManager.Instance.SendNotification((int)ModuleEvent.HEROBOOK_UPDATE_SOULSCALE_COUNT, _bagUpdateIndication.minds);
			}
			FacadeManager.Instance.SendNotification((int)GameEvent.ON_REFRESH_JDJ, null);
			FacadeManager.Instance.SendNotification((int)ModuleEvent.REFRESH_BACKPACK_BTN_RED_POINT);

			object resourceBarComponentManagerObj = SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", null, "get_Instance", null);
			if (resourceBarComponentManagerObj != null)
			{
				SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", resourceBarComponentManagerObj, "UpdateResourceData", null);
			}
		}
		else
		{
			Debuger.LogError("背包数据未初始化 或者推送为空  装备数量  ");
		}
	}

	public void UpdateBagMsg(GetAllBagInfoResponse _bagInfoResponse)
	{
		// Applies items only when the list is non-empty. Unlike the indication overload, it sends
		// no backpack red-dot refresh.
		if (bagData != null && _bagInfoResponse != null)
		{
			if(_bagInfoResponse.items != null && _bagInfoResponse.items.Count>0)
            bagData.UpdateItem(_bagInfoResponse.items);

			//碎片数量合成0值的时候会影响到英雄图鉴碎片数量
			if (_bagInfoResponse.minds != null && _bagInfoResponse.minds.Count > 0)
			{
				FacadeManager.Instance.SendNotification((int)ModuleEvent.HEROBOOK_UPDATE_SOULSCALE_COUNT, _bagInfoResponse.minds);
			}
			FacadeManager.Instance.SendNotification((int)GameEvent.ON_REFRESH_JDJ, null);

			object resourceBarComponentManagerObj = SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", null, "get_Instance", null);
			if (resourceBarComponentManagerObj != null)
			{
				SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", resourceBarComponentManagerObj, "UpdateResourceData", null);
			}
		}
		else
		{
			Debuger.LogError("背包数据未初始化 或者推送为空  装备数量  ");
		}
	}

	//任务 好友赠送钻石推送 作为临时兼容 之前都会提示弹窗有数据结构问题 石沉大海
	public void UpdateBagMsg(List<BagUpdateIndication.Item> _items)
	{
		// This overload checks neither bagData nor the list and sends no hero-book or red-dot
		// notices.
		bagData.UpdateItem(_items);

		FacadeManager.Instance.SendNotification((int)GameEvent.ON_REFRESH_JDJ, null);

		object resourceBarComponentManagerObj = SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", null, "get_Instance", null);
		if (resourceBarComponentManagerObj != null)
		{
			SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", resourceBarComponentManagerObj, "UpdateResourceData", null);
		}
	}
	public void UpdateBagGemData(int _gem_id, int _gem_num)
	{
		bagData.UpdateBagGemData(_gem_id, _gem_num);
	}

	public HeroDetailData GetHeroData(string _id)
	{
		// Returns null for an empty or unknown dynamic id.
		if (!string.IsNullOrEmpty(_id))
		{
			if (heroDataDic.ContainsKey(_id))
			{
				return heroDataDic[_id];
			}
		}

		return null;
	}

    /// <summary>
    /// 返回英雄总数
    /// </summary>
    /// <returns></returns>
	public int  GetAllHeroCount()
	{
		if (Utils.CollectionIsNullOrEmpty(heroDataDic))
		{
			return 0;
		}
		return heroDataDic.Values.Count;
	}

    /// <summary>
    /// 通过英雄动态idhu获取英雄staticid 找不到返回-1;
    /// </summary>
    /// <returns>The hero static identifier by dyna.</returns>
    /// <param name="_id">_identifier.</param>
	public int GetHeroStaticIdByDyna(string _id)
	{
		if (string.IsNullOrEmpty(_id))
        {
            return -1;
        }

        if (heroDataDic.ContainsKey(_id))
        {
            return heroDataDic[_id].templateId;
        }

        return -1;
	}

	public int GetItemCountById(int _item_id)
	{
		// Currency ids from PLAYERDATA_TYPE are answered from the player fields; GEM goes through
		// Gem, which means editorGem. Any other id is counted in the bag by template id.
		if (_item_id == (int)PLAYERDATA_TYPE.GOLD)
		{
			return gold;
		}
		else if (_item_id == (int)PLAYERDATA_TYPE.GEM)
		{
			return Gem;
		}
        else if (_item_id == (int)PLAYERDATA_TYPE.SKINGOLD)
        {
            return skinGold;
        }
        else if (_item_id == (int)PLAYERDATA_TYPE.CURRENT_STAMINA)
        {
            return currentStamina;
        }
        else if (_item_id == (int)PLAYERDATA_TYPE.TANZBI)
        {
            return honorPoint;
        }
        else if (_item_id == (int)PLAYERDATA_TYPE.MHONORPOINT)
        {
            return mHonorPoint;
        }
        else if (_item_id == (int)PLAYERDATA_TYPE.HHONORPOINT)
        {
            return hHonorPoint;
        }
        else if (_item_id == (int)PLAYERDATA_TYPE.FRIENDPOINT)
        {
            return friendPoint;
        }
        else if (_item_id == (int)PLAYERDATA_TYPE.FAMILYGOLD)
        {
            return familyGold;
        }
        return bagData.GetItemCountByTemplateId(_item_id);
	}

	public bool CheckHaveHeroById(int _templatedId)
	{
		// Checks only current copies; CheckHaveEventHero also accepts templates from
		// beforeHaveHero.
		for (int i = haveHeroIds.Count, iMax = 0; iMax < i; iMax++)
			{
				if (heroDataDic[haveHeroIds[iMax]].templateId == _templatedId)
				{
					return true;
				}
			}
		return false;
	}

	public Dictionary<int, ItemData> GetBagGemData()
	{
		return bagData.GemDict;
	}


	//玩家ICON数据
	public static float GetUserLevelPoint(int level, int exp)
    {

        // Returns the fraction of the current level's exp span, floored to two decimal places.
        // Level 1 starts from 0; higher levels start at the current level row's need_exp, and the
        // span ends at the next level row's need_exp. For example, level 3 with rows of 200 and
        // 500 and exp 350 gives floor(150*100/300)*0.01 = 0.5.
        fb.SCMaincityLevelUpTR otr = SMaincitylevelupMgr.Instance.GetMaincitylevelupDataBylevel(level + 1);
		int value = 0;
		if (level > 1)
		{
			fb.SCMaincityLevelUpTR ntr = SMaincitylevelupMgr.Instance.GetMaincitylevelupDataBylevel(level);
			value = ntr.need_exp;
		}
		float p = Mathf.Floor((exp - value) * 100f / (otr.need_exp - value)) * 0.01f;
        return p;
    }

	public string GetUserLvPoint(int level, int exp)
	{
		// Uses the same span as GetUserLevelPoint but returns it as text; the example there gives
		// "150/300".
		fb.SCMaincityLevelUpTR otr = SMaincitylevelupMgr.Instance.GetMaincitylevelupDataBylevel(level + 1);
		int value = 0;
		if (level > 1)
		{
			fb.SCMaincityLevelUpTR ntr = SMaincitylevelupMgr.Instance.GetMaincitylevelupDataBylevel(level);
			value = ntr.need_exp;
		}
		string s = string.Format("{0}/{1}", (exp - value).ToString(), (otr.need_exp - value).ToString());
		return s;
	}
	public void SetAssistHeroId(string id)
	{
		// Ignores a null or empty id and writes assistHeroNew; SetHelpFightFirstHero and
		// SetAssistHeroNew accept any value.
		if (string.IsNullOrEmpty(id))
		{
			return;
		}  
        assistHeroNew = id;
	}

	public void SetHelpFightFirstHero(string id)
	{
		assistHeroNew = id;
	}

    public void SetAssistHeroIcon(string icon)
    {

    }

	public override void ClearData()
	{
		// Logout reset: returns scalars to their defaults, clears or replaces the collections and
		// data holders, and drops the cached prefs store and hot-fix handles. It then clears
		// UserInfoManager, PokemonDataManager and the hot-fix player data, and posts
		// EVENT_ON_GAME_LOGOUT last, after all state is gone.
		currUpFightType = (int)FightConsts.FIGHT_TYPE.NONE;
        isFamilyTreeChanged = false;
        isReCall = false;
        staminaObj = null;
        playerInfoObj = null;

		race = 2;
		level = 0;
		vipLev = 0;
		holidayTicketUseNum = 0;
		isFiestaBossLevel = false;

        if(familyWakeDic!=null)
        {
            this.familyWakeDic.Clear();
        }
        if(currFightMonsters!=null)
        {
            this.currFightMonsters.Clear();
        }

        Singleton<SDKManager>.Instance.ClearData();

		userName = string.Empty;

		currentStamina = 0;
		maxStamina = 0;
		exp = 0;
		gold = 0;
		familyGold = 0;
		editorGem = 0;
        familyWishRedPoint = 0;
        
        autograph = string.Empty;
        defaultPlayerHeadIcon = 0;
        defaultPlayerHeadIconFrame = 0;

		skillPoint = 0;
		friendPoint = 0;
		honorPoint = 0;  //比武币
		mHonorPoint = 0;  //水晶
		hHonorPoint = 0;  //灵石
        skinGold = 0;

        // With the prefs store dropped, PreDataBase binds to the next PlayerId on its next read.
        preDataBase = null;
     
        upFightHeroData = null;

		assistHeroId = string.Empty;

		sex = 0;
		familyName = string.Empty;
		familyId = 0;

		rank = 0;
		rankIcon = string.Empty;
		bestRank = 0;

		voiceStrs = new List<string>();

        if (teamPosPokemon != null)
        {
            teamPosPokemon.Clear();
        }

		assistHeroNew = string.Empty;
		assistYfNew = string.Empty;

		isPopAddFriendTip = false;

		wins = 0;
		loses = 0;
		lucky = 0;
		good = 0;
		negative = 0;

		battlePopuMax = 0;

		heroListSign = string.Empty;

		heroDataDic.Clear();
		haveHeroIds.Clear();

		allTeamPos.Clear();
		teamPosName.Clear();
		upFightSaveArrayDic.Clear();
        qingyuanFightTeam = null;

        goldPoolData = null;

		// The bag, arena, tribe and mail holders get new instances, so references handed out
		// earlier still point to the old objects.
		bagData = new BagData();

        sArenaData = new ArenaData();

        wlhstData = new WlhstData();

		dayActivityMgr = new DayActivityManager();
        familyAttackBossHp = 0;

        mailData = new MailData();
        //炼丹术
        this.isLoadLevelData = false;

        if( heroSkinDic != null)
        {
            heroSkinDic.Clear();
        }

        if (heroCurSkinDics != null)
        {
            heroCurSkinDics.Clear();
        }

        pageData = new GachaPeice();
        levelData = new LevelData();

        isFirstGem = false;

		activityData = null;
		dayActivityMgr = null;
		isLoadHolidayDate = false;

		holidayScore = 0;

		beforeHaveHero.Clear();

        isLoginHeroSkillUpNotTip = false;
        lastLoginHeroSkillUpTabIndex = 1;

        yaofuSortDyIds = null;

		isShowFiestaHint = false;

		if (ItemYaoFuDataDict != null)
		{
			ItemYaoFuDataDict.Clear();
		}

        if (redPointData != null)
        {
            redPointData.Clear();
        }

        if (beforeNewHaveHero != null)
        {
            beforeNewHaveHero.Clear();
        }
        if (beforeHaveYaoFu != null)
        {
            beforeHaveYaoFu.Clear();
        }
        

        // Assigned through the property setter; the getter creates an empty manager on the next
        // read.
        SoulSeaDataManager = null;

        SimpleSingleton<UserInfoManager>.Instance.ClearData();

        if (redPointData != null)
        {
            redPointData.Clear();
        }

        if (beforeNewHaveHero != null)
        {
            beforeNewHaveHero.Clear();
        }
        if (beforeHaveYaoFu != null)
        {
            beforeHaveYaoFu.Clear();
        }
		
		SimpleSingleton<PokemonDataManager>.Instance.ClearAllData();
		SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", null, "ClearPlayerData");
        
        EventCenter.CEvent.CreateInstance.PostSelf("EVENT_ON_GAME_LOGOUT");

    }

    public GameloginPlatform GetLoginPlatform()
    {
        GameloginPlatform platform = GameloginPlatform.NONE;
        // Only Android and iPhone builds read the channel: "qq" and "wx" map to their platforms,
        // and any other channel maps to GUEST. Every other runtime, the editor included, gives
        // NONE.
        if (Application.platform == RuntimePlatform.Android ||
            Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string chanel = SimpleSingleton<UserInfoManager>.Instance.ListChanel;
            switch (chanel)
            {
                case "qq":
                    platform = GameloginPlatform.QQ;
                    break;
                case "wx":
                    platform = GameloginPlatform.WECHAR;
                    break;
                default:
                    platform = GameloginPlatform.GUEST;
                    break;
            }
        }
        return platform;
    }
    public void SortLevelData()
    {
        // Sorts the level list in place, so callers holding that list see the new order.
        SimpleSingleton<PlayerInfoManager>.Instance.LevelData.Level_data.Sort(new LevelRewardSort());
    }

	public void SetAssistHeroNew(string _id)
	{
		AssistHeroNew = _id;
	}

	public void SetAssistYfNew(string _id)
	{
		AssistYfNew = _id;
	}

	public void SetClienHeroNew(string _id)
	{
		// These client-side values are what CheckIsHeroHelpBattle and CheckIsYfHelpBattle compare
		// against.
		CientAssistHeroNew = _id;
	}

	public void SetClienYfNew(string _id)
	{
		ClienAssistYfNew = _id;
	}
}
