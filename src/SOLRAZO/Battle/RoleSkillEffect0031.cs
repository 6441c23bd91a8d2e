/*
 * Reacts to damage dealt by the owner with a chance to spread a configured effect to selected
 * targets and a chance to force one of the owner's skills. The constructor reads both
 * probabilities as level formulas, plus the effect and skill ids. CheckIsTrigger runs on
 * SOMEONE_GET_DAMAGE and draws one random number, testing it against each threshold. It sets
 * Triggered, so no further proc happens until Release clears the flag.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

namespace SOLRAZO.Battle
{
    //技能产生效果:造成伤害时，按概率对敌方增加某个效果或者让己方某个技能强制触发[prop概率][效果][技能]
    public class RoleSkillEffect0031 : SOLRAZORoleSkillEffectBase
    {
        private float effprobability = 1f;      //概率
        private float skillprobability = 1f;

        private SOLRAZORoleSkillEffectData effData1;
        private SOLRAZORoleSkillEffectData effData;
        private int skillid;
        public RoleSkillEffect0031(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if (json == null)
            {
                return;
            }
            JsonData param = null;
            if (json.TryGetValue("probability", out param))
            {
                effprobability = MathFormula.CalculateMathFormula1Value((string)param, belongSkill.level);
            }
            int effectid = 0;
            if (json.TryGetValue("effectId", out param))
            {
                effectid= (int)param;
            }

            // This looked-up effect data is what gets applied to every selected target.
            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectid);
      
            if (json.TryGetValue("skillprobability", out param))
            {
                skillprobability = MathFormula.CalculateMathFormula1Value((string)param, belongSkill.level);
            }
            if (json.TryGetValue("skillId", out param))
            {
                skillid = (int)param;
            }


        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }
        public override void CheckIsTrigger(object[] args)
        {
            if (Triggered)
            {
                return;
            }
            // Reads args[1] as the acting role, args[4] as the hp change and args[6] as the effect
            // type id, so a payload with fewer than seven entries is ignored.
            if (args.Length < 7)
            {
                return;
            }
            SOLRAZOBattleRole opreateRole = (SOLRAZOBattleRole)args[1];
            SOLRAZORoleSkillEffectBase effect = (SOLRAZORoleSkillEffectBase)args[3];
            int skilleffecttype = (int)args[6];
            if (opreateRole == null || opreateRole != owner)
            {
                return;
            }
            long change_hp = (long)args[4];
            // Only hp losses from direct damage, DOT or appended damage count; healing and other
            // effect types are ignored.
            if (change_hp < 0 && (skilleffecttype == (int)SOLRAZOSkillEffectType.DAMAGE||skilleffecttype ==(int)SOLRAZOSkillEffectType.DOT || skilleffecttype == (int)SOLRAZOSkillEffectType.APPEND_DAMAGE))
            {
                // One roll serves both checks. With an effect chance of 0.3, a skill chance of 0.1
                // and a roll of 0.05, both fire, while a roll of 0.2 fires only the effect.
                // fAddprobability raises both thresholds.
                float pro = TheBattle.battleManager.random.Rnd();
                if (pro < (effprobability + fAddprobability))
                {

                    //让自己增加一个效果
                    if (effData1 != null)
                    {
                        opreateRole.AddEffect(belongSkill, effData1, opreateRole);

                    }
                    //让别的目标增加一个效果
                    List<SOLRAZOBattleRole> targets = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager,
                    opreateRole, data.attackDis, data.targetRangeStr,
                    data.effectType, data.targetRoleTypes, data.targetCondition, data.targetConditionValue, data.targetNum, data.checkTargerBasePosType);
                    // Targets are chosen with this effect's own targeting data around the acting
                    // role, and the acting role is passed as the source of each added effect.
                    if (targets != null && targets.Count > 0)
                    {
                        for (int index = 0; index < targets.Count; index++)
                        {
                            targets[index].AddEffect(belongSkill, effData, opreateRole);
                        }
                    }
                    Triggered = true;

                }
                if (pro < (skillprobability + fAddprobability))
                {
                    if (skillid > 0)
                    {
                        SOLRAZORoleSkill effectSkill = owner.GetSkillById(skillid);
                        // The skill is forced only when it exists and is READY, but Triggered is
                        // still set whenever skillid is positive.
                        if (effectSkill != null && effectSkill.CurrentState == SOLRAZOSkillState.READY)
                        {
                            owner.ForceUseSkill(skillid);
                        }

                        Triggered = true;
                    }
                }
            }
        }
        public override bool Release()
        {
            if (!base.Release())
            {
                return false;
            }
            // Clearing Triggered here is what re-arms CheckIsTrigger after a successful base
            // release.
            Triggered = false;
           
            return true;
        }
    }
}
