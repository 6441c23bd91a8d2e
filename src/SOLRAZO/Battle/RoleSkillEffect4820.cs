/*
 * Deals proc damage from the sender to the targets its data selects, adds a bonus on targets that
 * already carry a given mark, and applies a follow-up effect to each target. The damage base is
 * fixed in the constructor. CheckIsTrigger listens for damage-transmission events in which slot 1
 * is the sender. Once a probability roll passes, it runs the private Release(bool), which hits
 * every target, sets Triggered and asks for a role effect to be played. The public Release clears
 * Triggered again, so the effect fires at most once per public release.
 */
using System;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 侠客-致伤、出血、流毒-
    /// </summary>
    public class RoleSkillEffect4820 : SOLRAZORoleSkillEffectBase
    {
        private bool isNormalSkill;
        private int damage;
        /// <summary>
        /// Passed by ref to the damage calculation, which updates it for each target before it is
        /// sent along with the HP change.
        /// </summary>
        private SOLRAZOSkillEffectHitType hitType;
        private float probability;
        /// <summary>
        /// The mark checked on each target for the bonus; it is separate from data.markType, which
        /// drives the damage formula.
        /// </summary>
        private SOLRAZOEffectMarkType markType;
        private float effectPct;

        private SOLRAZOBattleRole trigger;

        private int fxId;
        private int fxPos;
        private int effectId;

        public RoleSkillEffect4820(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner,
          SOLRAZORoleSkill _belongSkill, OneBattle battle
        , SOLRAZORoleSkillEffectData _data)
          : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int property = 0;
            int propertyFrom = 0;
            float propPct = 0;
            var js = data.jsonObject;
            if (js == null)
            {
                return;
            }
            LitJson.JsonData value = null;

            if (js.TryGetValue("effectNum", out value))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            if (js.TryGetValue("prop", out value))
            {
                property = (int)value;
            }
            if (js.TryGetValue("propFrom", out value))
            {
                propertyFrom = (int)value;
            }
            if (js.TryGetValue("propPct", out value))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            if (js.TryGetValue("probability", out value))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            if (js.TryGetValue("markType", out value))
            {
                markType = (SOLRAZOEffectMarkType)(int)value;
            }
            if (js.TryGetValue("effectPct", out value))
            {
                effectPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }

            if (js.TryGetValue("fxIdStr", out value))
            {
                fxId = (int)value;
            }
            if (js.TryGetValue("fxPosStr", out value))
            {
                fxPos = (int)value;
            }
            if (js.TryGetValue("effectId", out value))
            {
                effectId = (int)value;
            }
     
            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                isNormalSkill = true;
            }
            // Base value: a flat amount plus a stat of the sender (propFrom 0) or of the owner,
            // times propPct; e.g. 50 + 200 * 0.5 = 150. It is truncated to int and raised to at
            // least 1.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propertyFrom == 0 ? sender : owner, property) * propPct);
            damage = Math.Max(1, damage);
        }

        



        public override void AddEventListener()
        {
            base.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            base.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Once the effect has triggered, further events are ignored until the public Release
            // resets the flag; fAddprobability is added to the configured chance before the roll.
            if (!Triggered)
            {
                if (args == null || args.Length < 7)
                {
                    return;
                }
                trigger = (SOLRAZOBattleRole)args[1];
                if (trigger == sender)
                {
                    if (probability + fAddprobability >= TheBattle.battleManager.random.Rnd())
                    {
                        Release(Triggered);
                    }
                }
            }

        }

        void Release(bool canR)
        {
            // These mark types are passed to the damage formula as a separate flag.
            bool isJirectInjuryRate = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING ||
           data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            var targets = SOLRAZOBattleAssistFunction.GetAttackTargets(base.TheBattle.battleManager,
              sender, data.attackDis, data.targetRangeStr, data.effectType, data.targetRoleTypes,
              data.targetCondition, data.targetConditionValue, data.targetNum, data.checkTargerBasePosType);
            var effect = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            for (int i = 0; i < targets.Count; i++)
            {
                int ddd = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(base.TheBattle.battleManager,
                  sender, targets[i], damage, isNormalSkill, ref hitType, data.markType,
                 data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isJirectInjuryRate);

                ddd += GetFinalDamageOrCureValue(ddd);
                int effectHert = ddd;
                if(targets[i].GetEffectByMark(markType).Count > 0)
                {
                    // Bonus for marked targets: 200 damage with effectPct 0.3 becomes 200 + 60 =
                    // 260. Math.Round applies to the bonus only.
                    effectHert += (int)Math.Round(ddd * effectPct);
                }
                // The follow-up effect is added before the HP change, and effectHert is negated so
                // that OpreateHp receives a loss.
                targets[i].AddEffect(belongSkill, effect, owner);
                targets[i].OpreateHp(-effectHert, sender, this, hitType, 1);
            }
            trigger = null;
            // Set here so that CheckIsTrigger stops reacting; the base release checks are not run
            // on this path.
            Triggered = true;
            object[] args = { owner, fxPos, fxId };
            base.TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.PLAY_ROLE_FX, args);
        }

        public override bool Release()
        {
            if (!base.Release())
            {
                return false;
            }
            // Re-arms the proc for the next release cycle, but only after the base checks pass.
            Triggered = false;
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
