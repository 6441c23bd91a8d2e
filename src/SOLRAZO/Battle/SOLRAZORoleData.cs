/*
 * Role record whose Init turns several string fields into enums and builds the role's skill list.
 * It looks up each id in skillIds through SOLRAZOLocalDataManager and sorts the list by ascending
 * priority, with id as the tie-break. The skill records must already be in the manager when Init
 * or the skillDatas getter runs, because ids that are not found are dropped. The getter also
 * rebuilds an empty list on demand.
 */
using SOLRAZO.Battle;
using LitJson;
using System.Collections.Generic;

namespace SOLRAZO.Battle
{
	public class SOLRAZORoleData : SOLRAZODataBase
	{
		public SOLRAZORoleType roleType;

		public SOLRAZORoleCareerType career;

		public SOLRAZORoleAtkType roleAtkType;

		/// <summary>
		/// Ids to resolve into _skillDatas; the order here does not survive, because the list is
		/// re-sorted.
		/// </summary>
		public int[] skillIds = new int[0];

		/// <summary>
		/// Filled by InitSkillDatas; read it through skillDatas so that an empty list is refilled
		/// first.
		/// </summary>
		public List<SOLRAZORoleSkillData> _skillDatas;

		public SOLRAZOFxInfo[] staticFx = new SOLRAZOFxInfo[0];

		public SOLRAZOFxInfo[] deadFx = new SOLRAZOFxInfo[0];

		public string perfabName;

		public int prefabDir;

		public float height;

		public float height1;

		public string icon;

		public string name;

		public int blood_num;

		public string deadSound;

		public string posTypeStr
		{
			get;
			set;
		}

		public SOLRAZORolePosType posType
		{
			get;
			set;
		}

		public string roleTypeStr
		{
			get;
			set;
		}

		public string careerStr
		{
			get;
			set;
		}

		public string roleAtkTypeStr
		{
			get;
			set;
		}

		public float radius
		{
			get;
			set;
		}

		public float attackDis
		{
			get;
			set;
		}

		public float moveSpeed
		{
			get;
			set;
		}

		public float hitAnimLength
		{
			get;
			set;
		}

		public float dieAnimLength
		{
			get;
			set;
		}

		public float standUpTimer
		{
			get;
			set;
		}

		/// <summary>
		/// If no id resolved, the list stays empty and every access repeats all the manager
		/// lookups.
		/// </summary>
		public List<SOLRAZORoleSkillData> skillDatas
		{
			get
			{
				if (_skillDatas == null || _skillDatas.Count == 0)
				{
					if (_skillDatas == null)
					{
						_skillDatas = new List<SOLRAZORoleSkillData>();
					}
					InitSkillDatas();
				}
				return _skillDatas;
			}
		}

		public override void Init()
		{
			if (!string.IsNullOrEmpty(posTypeStr))
			{
				posType = (SOLRAZORolePosType)GetEnum<SOLRAZORolePosType>(posTypeStr);
				posTypeStr = null;
			}
			if (!string.IsNullOrEmpty(roleTypeStr))
			{
				roleType = (SOLRAZORoleType)GetEnum<SOLRAZORoleType>(roleTypeStr);
				roleTypeStr = null;
			}
			if (!string.IsNullOrEmpty(careerStr))
			{
				career = (SOLRAZORoleCareerType)GetEnum<SOLRAZORoleCareerType>(careerStr);
				careerStr = null;
			}
			if (!string.IsNullOrEmpty(roleAtkTypeStr))
			{
				roleAtkType = (SOLRAZORoleAtkType)GetEnum<SOLRAZORoleAtkType>(roleAtkTypeStr);
				roleAtkTypeStr = null;
			}
			// A fresh list is built before the refill, so calling Init again does not duplicate
			// skills.
			_skillDatas = new List<SOLRAZORoleSkillData>();
			InitSkillDatas();
		}

		/// <summary>
		/// Appends to _skillDatas and then sorts it, which is why callers create or clear the list
		/// first.
		/// </summary>
		private void InitSkillDatas()
		{
			for (int i = 0; i < skillIds.Length; i++)
			{
				SOLRAZORoleSkillData skillData = SOLRAZOLocalDataManager.Instance.GetDataById(skillIds[i], typeof(SOLRAZORoleSkillData)) as SOLRAZORoleSkillData;
				// Null when the id is missing or the stored record is not a skill record.
				if (skillData != null)
				{
					_skillDatas.Add(skillData);
				}
			}
			// Example: ids 30 (priority 2), 20 (priority 1) and 10 (priority 1) end up in the
			// order 10, 20, 30.
			_skillDatas.Sort(delegate(SOLRAZORoleSkillData a, SOLRAZORoleSkillData b)
			{
				int num = a.priority.CompareTo(b.priority);
				if (num == 0)
				{
					num = a.id.CompareTo(b.id);
				}
				return num;
			});
		}
	}
}
