/*
 * Holds hero-copy activity data. The nested plain classes describe copy types, their levels and
 * their award items. The outer class keeps the levels for each copy type, the team positions for a
 * fight and a fight id. UpdateOpenLevel rewrites the level states of one copy type from the fight
 * id of the last level reached.
 */
using System.Collections.Generic;

public class ActivityData
{
	public class TrialData
	{
		public HeroCopyLevel[] heroCopyLevel;
		public string titleName;
		public string activityImg;
		public int passType;
	}

	public class HeroCopyType
	{
		public int copyType;
		public string img;
		public string activityName;
		public bool isOpen;
		public string openInfo;
		public List<AwardItemData> awardItem;
	}

	public class HeroCopyLevel
	{
		public string levelName;
		public int lvLimit;  //等级限制
		public int costPower; //耗费体力
		public int fightId;
		public int state; //开启状态
		public int copyType;
		public List<AwardItemData> awardItem;
	}

	public class AwardItemData
	{
		public string itemName;
		public string itemIcon;
		public string itemFrame;
		public string itemDes;
		public bool isChip;
	}

	/// <summary>
	/// Keyed by copy type; UpdateOpenLevel walks each array in its stored order.
	/// </summary>
	private Dictionary<int, HeroCopyLevel[]> heroCopyLevelDic = new Dictionary<int, HeroCopyLevel[]>();

	private HeroCopyType[] heroCopyTypes;

	private int trialType;//试炼之塔

	private List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> teamPos;

	public HeroCopyType[] AllHeroCopyType
	{
		get { return heroCopyTypes; }
	}

	public System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> TeamPos
	{
		get { return this.teamPos;  }
		set { this.teamPos = value; }
	}

	public int TrialType
	{
		get { return trialType; }
	}

	public int FightId { get; set; }
	public void UpdateRewardState(int _id, int _type, int _state)
	{
	}

	/// <summary>
	/// Sets state 1 on every level up to and including the one whose fightId equals lastId, and 0
	/// on all later ones. For fight ids 10, 11, 12 and lastId 11, the states become 1, 1, 0. An id
	/// that is not in the array leaves every level at 1. A type with no entry makes the dictionary
	/// indexer throw KeyNotFoundException.
	/// </summary>
	public void UpdateOpenLevel(int lastId, int type)
	{
		HeroCopyLevel[] copyLevels = heroCopyLevelDic[type];
		int num = copyLevels.Length;
		int tempState = 1;
		for (int i = 0; i < num; i++)
		{
			copyLevels[i].state = tempState;
			if (copyLevels[i].fightId == lastId)
			{
				tempState = 0;
			}
		}
	}

	/// <summary>
	/// Returns the same list object as the TeamPos property.
	/// </summary>
	public System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> GetTeamPos()
	{
		return teamPos;
	}
}
