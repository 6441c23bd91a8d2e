/*
 * While active, puts a configured effect on every living role of the other side that has a FEATHER
 * mark, and takes the effect off when the mark disappears. Release compares those roles with the
 * targets list. It adds the effect to roles that gained the mark and starts tracking them, and it
 * removes the effect from tracked roles that lost the mark. Dead removes the effect from every
 * tracked role.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 技能效果：2540 仙鹤顶飞翔状态，破除需要技能！（暂定第三阶段添加）
    /// 持续类
    /// 如果对方有“飞翔”状态，无法吹翎
    /// 如果对方有没有“飞翔”状态，添加词条（防，避重，免）20
    ///x1:飞翔词条id
    /// </summary>
    public class RoleSkillEffect2540 : SOLRAZORoleSkillEffectBase
    {   /// <summary>
        /// 检查范围内的人
        /// </summary>
        private List<SOLRAZOBattleRole> targets;
        /// <summary>
        /// Set only when the effectId key exists; while it is null Release returns false, so
        /// targets stays empty.
        /// </summary>
        private SOLRAZORoleSkillEffectData effectData;
        public RoleSkillEffect2540(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Created before the JSON check, so Dead can always iterate it.
            targets=new List<SOLRAZOBattleRole>();
            int num1 = 0;
            JsonData jd = data.jsonObject;
            if (jd == null) return;
            JsonData idt = null;
            /******************检查条件*****************/
            if (jd.TryGetValue("effectId", out idt))
            {
                // The effect id is evaluated as a level formula and truncated before the lookup.
                num1 = (int)MathFormula.CalculateMathFormula1Value((string)idt, belongSkill.level);
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(num1);
            }
        }

        public override void AddEventListener()
        {
        }

        public override void RemoveEventListener()
        {
        }

        public override void CheckIsTrigger(object[] args)
        {
        }

        private void RemoveEffect(SOLRAZOBattleRole t)
        {
            List<SOLRAZORoleSkillEffectBase> role_effect_list=t.GetAllEffect();
            // Walking from the end keeps the indices valid if Dead removes entries from the
            // returned list.
            for(int i = role_effect_list.Count - 1; i >= 0; i--)
            {
                // Only instances with this data id cast by this sender are ended, so the same
                // effect from other casters stays.
                if(role_effect_list[i].data.id == effectData.id && role_effect_list[i].sender == sender)
                {
                    role_effect_list[i].Dead();
                }
            }
        }
        public override bool Release()
        {
            if (!base.Release()||effectData == null) return false;

            foreach (SOLRAZOBattleRole role in TheBattle.battleManager.LiveInBattleNowRoles)
            {
                // Roles that share the sender's battleType are skipped, so only the other side is
                // affected.
                if(role.battleType == sender.battleType)
                {
                    continue;
                }
                // Tracked roles that have left LiveInBattleNowRoles are not visited here and keep
                // the effect until Dead.
                if (targets.Contains(role))
                {
                    if (!role.HaveEffectMark(SOLRAZOEffectMarkType.FEATHER))
                    {
                        RemoveEffect(role);
                        targets.Remove(role);
                    }
                }
                else
                {
                    if (role.HaveEffectMark(SOLRAZOEffectMarkType.FEATHER))
                    {
                        // Tracking the role stops the effect from being added again on the next
                        // Release.
                        role.AddEffect(belongSkill, effectData, sender);
                        targets.Add(role);
                    }
                }
            }

            return true;
        }
        public override void Dead()
        {
            // Roles here were added only while effectData was non-null, so RemoveEffect can read
            // its id.
            foreach (var item in targets)
            {
                if (item != null)
                {
                    RemoveEffect(item);
                }
            }
            targets.Clear();
            base.Dead();
        }
    }
}
