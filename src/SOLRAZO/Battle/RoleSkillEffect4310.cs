/*
 * Reflects part of incoming damage back to the attacker. The owner must be the role in args[1],
 * the role in args[2] must have a different battleType, and the hit must not be a bleed, burn or
 * poison mark. Hits of type REBOUND or SHARE, and damage type 6, are also ignored. CheckIsTrigger
 * stores the attacker and the amount, then calls Release, which sends a REBOUND hit of type 5 to
 * the attacker. The size of that hit may be capped by a fraction of the owner's MaxHp.
 */
namespace SOLRAZO.Battle
{
    using System;
    using IXMENEX.PropertySys;
    using SOLRAZO;
    using UnityEngine;
    /// <summary>
    /// 永恒印记
    /// 受到敌方非流血、非灼烧、非中毒类的伤害时，按比例将伤害反弹给攻击者，反弹伤害受生命上限比例限制。
    /// </summary>
    public class RoleSkillEffect4310 : SOLRAZORoleSkillEffectBase
    {
        private float effectPct;
        private int checkSkillId;
        private float addEffectPct;
        private float hpLimit;
        private SOLRAZOBattleRole attacker;
        private int hitDamageType;
        private long getDamage;
        private bool getEvent;

        public RoleSkillEffect4310(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var effectJson = data.jsonObject;
            if (effectJson == null)
            {
                return;
            }

            LitJson.JsonData valueJson = null;
            if (effectJson.TryGetValue("effectPct", out valueJson))
            {
                effectPct = MathFormula.CalculateMathFormula1Value((string)valueJson, belongSkill.level);
            }

            if (effectJson.TryGetValue("hpLimit", out valueJson))
            {
                hpLimit = MathFormula.CalculateMathFormula1Value((string)valueJson, belongSkill.level);
            }

            // The key is parsed from a string. addEffectPct is read only when the sender owns that
            // skill, and it is evaluated at that skill's level.
            if (effectJson.TryGetValue("checkSkillId", out valueJson) && int.TryParse((string)valueJson, out checkSkillId))
            {
                var skill = sender.GetSkillById(checkSkillId);
                if (skill != null)
                {
                    if (effectJson.TryGetValue("addEffectPct", out valueJson))
                    {
                        addEffectPct = MathFormula.CalculateMathFormula1Value((string)valueJson, skill.level);
                    }
                }
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 7)
            {
                return;
            }

            attacker = (SOLRAZOBattleRole)args[2];
            var hurtTarget = (SOLRAZOBattleRole)args[1];
            var effect = (SOLRAZORoleSkillEffectBase)args[3];
            var effectHitType = (SOLRAZOSkillEffectHitType)args[5];
            hitDamageType = (int)args[6];
            //效果不是流血、灼烧、中毒，命中类型不是反弹、分摊，伤害类型不是真实伤害（反弹伤害是真实伤害）
            if (attacker != null && hurtTarget != null && attacker.battleType != owner.battleType && hurtTarget == owner && effect != null
                && effect.data.markType != SOLRAZOEffectMarkType.BLEEDING && effect.data.markType != SOLRAZOEffectMarkType.FIRING && effect.data.markType != SOLRAZOEffectMarkType.POISON && effectHitType != SOLRAZOSkillEffectHitType.REBOUND
                && hitDamageType != 6 && effectHitType != SOLRAZOSkillEffectHitType.SHARE)
            {
                getDamage = (long)args[4];
                getEvent = true;

                Release();
            }

            // Both fields are reset after every event, whether or not a release happened.
            attacker = null;
            getDamage = 0;
        }

        public override bool Release()
        {
            // Only a negative getDamage, meaning a loss, can be reflected; zero or positive
            // amounts are skipped.
            if (!getEvent || getDamage >= 0 || attacker == null)
            {
                return false;
            }

            // Cleared before base.Release, so the event is consumed even if the base class refuses
            // the release.
            getEvent = false;

            if (!base.Release())
            {
                return false;
            }

            //getDamage是负数。
            long result = (long)((effectPct + addEffectPct + fAddDamagePct) * getDamage);
            // Example: with effectPct 0.3, addEffectPct 0.1 and a getDamage of -1000, the result
            // is -400. With an hpLimit of 0.05 and a MaxHp of 4000, the limit is -200, and
            // Math.Max keeps -200, the smaller loss.
            if (hpLimit > 0)
            {
                // The limit is negated so it compares against the negative result; it is truncated
                // to int after the multiply.
                int damageLimit = -(int)(owner.FinalProperty.GetAsLong(PropType.MaxHp) * hpLimit);
                result = Math.Max(result, damageLimit);
            }
            //返回的伤害只有一次判定。
            attacker.OpreateHp(result, owner, this, SOLRAZOSkillEffectHitType.REBOUND, 5);

            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
