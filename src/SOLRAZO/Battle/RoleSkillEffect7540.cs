/*
 * Adds a configured effect to every living hero on the sender's side whose roleAtkType is 0, and
 * removes those effects again when this effect dies. Release builds the candidate list, skips
 * heroes already carrying the effect and records each hero it touched in targets. Dead walks that
 * list and kills the matching effects before the base teardown. The hooks are empty, so Release is
 * called from outside.
 */
using System.Collections.Generic;
using UnityEngine;
using IXMENEX;
using IXMENEX.PropertySys;
using LitJson;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 高温警告：元素英雄与玩家召唤的小精灵被射击时会获得多层次效果，一个玩家召唤的小精灵一层火盆，效果增加2%攻击速度，增加2%自身内功攻击，免疫火圈，无上限叠加，战斗结束时消失。
    /// 涅槃：（5星起180级）元素英雄与玩家召唤的小精灵时会获得多层次效果，一个玩家召唤的小精灵一层火盆，效果增加2%攻击速度，增加2%自身内功攻击，免疫火圈，无上限叠加，战斗结束时消失。
    /// </summary>
    public class RoleSkillEffect7540 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Heroes this effect has added its effect to, without duplicates. Dead reads this list to
        /// undo them.
        /// </summary>
        private List<SOLRAZOBattleRole> targets;
        private SOLRAZORoleSkillEffectData effectData;
        public RoleSkillEffect7540(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
			OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            targets = new List<SOLRAZOBattleRole>();
			int effectId = 0;
			JsonData json = data.jsonObject;
			if (json == null)
				return;
            JsonData j = null;
			if (json.TryGetValue("effectId", out j))
			{
				// The id is computed from a formula string at the skill level and truncated to
				// int, so it can change with level.
				effectId = (int)MathFormula.CalculateMathFormula1Value((string)j,belongSkill.level);
				effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
			}
        }

        public override void AddEventListener()
        {
        }

        public override void CheckIsTrigger(params object[] args)
        {
        }

        public override void RemoveEventListener()
        {
        }

        public override bool Release()
        {
            if (effectData == null)
                return false;
            if (!base.Release())
                return false;
            List<SOLRAZOBattleRole> targetList = new List<SOLRAZOBattleRole>();
            List<SOLRAZOBattleRole> roles = TheBattle.battleManager.LiveInBattleNowRoles;
            for (int i = 0; i < roles.Count; i++)
            {
                if (roles[i].battleType == sender.battleType && roles[i].roleType == SOLRAZORoleType.HERO
                                            && roles[i].localData.roleAtkType == 0)
                {
                    targetList.Add(roles[i]);
                }
            }
            for (int i = 0; i < targetList.Count; i++)
            {
                // Heroes that already hold the effect, from any source, are skipped, so repeated
                // releases do not stack it.
                if (targetList[i].GetNumEffect(effectData.id) > 0)
                {
                    continue;
                }
                targetList[i].AddEffect(belongSkill, effectData, sender);
                if (!targets.Contains(targetList[i]))
                {
                    targets.Add(targetList[i]);
                }
            }
            
            return true;
        }

        public override void Dead()
        {
            // targets gains entries only after the effectData null check in Release, so effectData
            // is set whenever this loop body runs.
            for (int i = 0; i < targets.Count; i++)
            {
                if (targets[i]!= null)
                {
                    List<SOLRAZORoleSkillEffectBase> effects = targets[i].GetAllEffect();
                    // Walks backwards so the loop stays correct if killing an effect shrinks this
                    // list. Only effects from the same sender are removed.
                    for (int j = effects.Count - 1; j >= 0; j--)
                    {
                        if (effects[j].data.id == effectData.id && effects[j].sender == sender)
                        {
                            effects[j].Dead();
                        }
                    }
                }
            }
            base.Dead();
        }
    }
}
