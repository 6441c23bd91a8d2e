/*
 * Turns a stack of a watched effect on an opposing role into a configured effect. It reacts to
 * SOMEONE_ADD_EFFECT when the effect id is checkEffectId and the receiver is on the other side
 * from the sender. It then counts that receiver's copies of the effect. Once the count reaches
 * overlyingNum, it kills every copy, and Release applies effectData to the target chosen by
 * overrideSelectTarget.
 */
using System.Collections.Generic;
using IXMENEX;
using LitJson;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 元凶：（6星起185级）战斗开始时有16个随机爆体怪，伊薇特一命中爆体，其移动速度永久减少3%无上限，战斗结束时消失。
    /// </summary>
	public class RoleSkillEffect8630 : SOLRAZORoleSkillEffectBase
	{
		private int overlyingNum;
		private	SOLRAZORoleSkillEffectData	effectData;
        private int overrideSelectTarget;
        private int checkEffectId;
        private SOLRAZOBattleRole trigger;

		public RoleSkillEffect8630(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
			OneBattle battle, SOLRAZORoleSkillEffectData _data)
			: base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			JsonData json = data.jsonObject;
			if (json == null)
				return;
            JsonData j = null;

            // These three settings are parsed from strings, and a failed parse leaves 0. With
            // overlyingNum 0, every matching add counts as a full stack; a checkEffectId of 0
            // disables the trigger.
            if (json.TryGetValue("overrideSelectTarget", out j))
            {
                int.TryParse((string)j, out overrideSelectTarget);
            }

            if (json.TryGetValue("overlyingNum", out j))
            {
                int.TryParse((string)j, out overlyingNum);
            }

            if (json.TryGetValue("checkEffectId", out j))
			{
                int.TryParse((string)j, out checkEffectId);
			}

			// Unlike the keys above, effectId is read as a JSON number.
			if (json.TryGetValue("effectId", out j))
			{
				int effectId = (int)j;
				effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
			}
		}

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_EFFECT, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_EFFECT, ReceiveBattleEvent);
        }
		public override void CheckIsTrigger(params object[] args)
        {
            if (args == null || args.Length < 3)
                return;
         
            var trigerEffect = (SOLRAZORoleSkillEffectBase)args[1];
            trigger = (SOLRAZOBattleRole)args[2];
			if (trigerEffect != null 
                && trigger.battleType != sender.battleType
                && trigerEffect.data.id == checkEffectId && checkEffectId != 0)
			{
                List<SOLRAZORoleSkillEffectBase> list = trigger.GetEffectById(checkEffectId);
				// Example with overlyingNum 3: the first two stacks do nothing, and the third
				// kills all three and applies effectData once.
				if (list.Count >= overlyingNum)
				{
					for (int i = 0; i < list.Count; i++)
					{
						list[i].Dead();
					}
					Release();
				}
			}

		}

		public override bool Release()
		{
			if (effectData == null || trigger == null)
				return false;
            if (!base.Release())
                return false;
            // Value 0 targets the owner, 1 the role that reached the stack count, and 2 the
            // sender.
            if (overrideSelectTarget == 0)
            {
                owner.AddEffect(belongSkill, effectData, sender);
            }
            else if (overrideSelectTarget == 1)
            {
                trigger.AddEffect(belongSkill, effectData, sender);
            }
            else if (overrideSelectTarget == 2)
            {
                sender.AddEffect(belongSkill, effectData, sender);
            }
            else if (overrideSelectTarget == 3)
            {
                // Value 3 selects targets around the sender using effectData's own targeting
                // fields.
                List<SOLRAZOBattleRole> targets0 = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender, effectData.attackDis,
               effectData.targetRangeStr, effectData.effectType, effectData.targetRoleTypes, effectData.targetCondition, effectData.targetConditionValue, effectData.targetNum, effectData.checkTargerBasePosType);
                for (int i = 0; i < targets0.Count; i++)
                {
                    targets0[i].AddEffect(belongSkill, effectData, sender);
                }
            }
            else if (overrideSelectTarget == 4)
            {
                // Value 4 takes its targeting from this effect's data but still applies
                // effectData. Any other value adds nothing, and Release still returns true.
                List<SOLRAZOBattleRole> targets0 = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender, data.attackDis,
                    data.targetRangeStr, data.effectType, data.targetRoleTypes, data.targetCondition, data.targetConditionValue, data.targetNum, data.checkTargerBasePosType);
                for (int i = 0; i < targets0.Count; i++)
                {
                    targets0[i].AddEffect(belongSkill, effectData, sender);
                }
            }
				return true;
		}
	}
}
