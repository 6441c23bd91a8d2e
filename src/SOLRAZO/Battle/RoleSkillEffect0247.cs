/*
 * Makes a group of effects exclusive when one is dispelled. If a listed effect is dispelled by an
 * effect whose owner is this effect's owner, the first instance of every other listed effect on
 * the owner is killed. The list comes from effectIds, separated by '#', and keeps only ids that
 * have local effect data.
 */
using System.Collections.Generic;
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect0247 : SOLRAZORoleSkillEffectBase
	{
		List<int> effectIds;
		int currEffectId;
		public RoleSkillEffect0247(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			var dataJson = data.jsonObject as JsonData;
			if (dataJson == null)
			{
				return;
			}

			JsonData value = null;
			effectIds = new List<int>();
			if (dataJson.TryGetValue("effectIds", out value))
			{
				string[] temp = value.ToString().Split('#');
				for (int i = 0; i < temp.Length; i++)
				{
					// A non-numeric entry throws here; an id without effect data is skipped.
					int tempInt = int.Parse(temp[i]);
					SOLRAZORoleSkillEffectData effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(tempInt);
					if (effectData == null)
					{
						continue;
					}
					effectIds.Add(tempInt);
				}
			}
		}

		public override void AddEventListener()
		{
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.EFFECT_BE_DISPEAL, ReceiveBattleEvent);
		}

		public override void RemoveEventListener()
		{
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.EFFECT_BE_DISPEAL, ReceiveBattleEvent);
		}

		public override void CheckIsTrigger(object[] args)
		{
			if (args == null || args.Length < 3)
			{
				return;
			}
			SOLRAZORoleSkillEffectBase self = (SOLRAZORoleSkillEffectBase)args[1];
			SOLRAZORoleSkillEffectBase senderE = (SOLRAZORoleSkillEffectBase)args[2];
			// Ownership is checked through the dispelling effect in args[2], not the dispelled one
			// in args[1].
			SOLRAZOBattleRole _owner = senderE != null ? senderE.owner : null;
			if (senderE == null || _owner == null || self == null)
			{
				return;
			}
			currEffectId = self.id;
			if (_owner != owner || !effectIds.Contains(currEffectId))
			{
				return;
			}
            Release();
            Triggered = true;
        }

		public override bool Release()
		{
			if (!base.Release())
			{
				return false;
			}
			if(owner == null)
            {
				return false;
			}
			for (int i = 0; i < effectIds.Count; i++)
			{
				int id = effectIds[i];
				// Example: with the list 11#12#13 and 12 dispelled, the first 11 and the first 13
				// on the owner die, and 12 itself is skipped.
				if (id == currEffectId)
				{
					continue;
				}
				List<SOLRAZORoleSkillEffectBase> _tempEffects = owner.GetEffectById(id);
				if (_tempEffects != null && _tempEffects.Count>0)
				{
					// Only the first instance dies; further stacks with the same id stay.
					_tempEffects[0].Dead();
				}
			}
			return true;
		}
	}
}
