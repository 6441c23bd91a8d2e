/*
 * Shares damage taken by the owner with every other live role on the owner's side that also
 * carries an effect of type 226. The constructor reads the share percentage. When the sender has
 * the configured check skills, it also adds a linked effect to the owner and lengthens this effect
 * through extraAddTimer. CheckIsTrigger records the attacker, the hitting effect and the damage
 * from the transmit-damage event. Release turns that damage into a type 6 hit on each other holder
 * and then clears the record, and Dead also kills the linked effect instances the same sender put
 * on the owner.
 */
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using Object = System.Object;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect0226 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        private float damageSendPct;
        private SOLRAZOBattleRole attacker;
        private  SOLRAZORoleSkillEffectBase hitSkill;
        /// <summary>
        /// Linked effect added in the constructor, kept so that Dead can remove its instances.
        /// </summary>
        private SOLRAZORoleSkillEffectData effectData;
        private Int64 sendDamage;

        public RoleSkillEffect0226(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill ,OneBattle battle ,SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectId = 0;

            JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            JsonData jda;

            if (jd.TryGetValue("damageSendPct", out jda))
                damageSendPct = MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);

            int skillId = 0;
            if (jd.TryGetValue("checkSkillId", out jda))
                skillId = (int)jda;
            // The linked effect is added only when checkSkillId is set and the sender has that
            // skill. Otherwise effectData stays null, and Dead removes nothing extra.
            if (skillId > 0)
            {
                SOLRAZORoleSkill tmpSkill = sender.GetSkillById(skillId);
                if (tmpSkill != null)
                {
                    if (jd.TryGetValue("effectId", out jda))
                    {
                        effectId = (int) jda;
                        effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                        if (effectData != null)
                        {
                            owner.AddEffect(belongSkill, effectData, sender);
                        }
                    }
                }
            }
            skillId = 0;
            if (jd.TryGetValue("checkSkillId1", out jda))
                skillId = (int)jda;
            if (skillId > 0)
            {
                SOLRAZORoleSkill tmpSkill = sender.GetSkillById(skillId);
                if (tmpSkill != null)
                {
                    if (jd.TryGetValue("addKeepTime", out jda))
                    {
                        // addKeepTime is evaluated at the level of the checked skill, not the
                        // owning skill.
                        float addKeepTime = MathFormula.CalculateMathFormula1Value((string)jda, tmpSkill.level);
                        extraAddTimer += addKeepTime;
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
            if (args.Length < 7)
                return;

            SOLRAZOSkillEffectHitType hitArmorType = (SOLRAZOSkillEffectHitType) args[5];

            int hitType = (int)args[6];//伤害类型

            // Release deals the shared damage with hit type 6. Skipping type 6 here keeps a shared
            // hit from being shared again if it arrives through this event.
            if (hitType == 6 || hitArmorType == SOLRAZOSkillEffectHitType.SHARE)//共享伤害不触发
                return;

            SOLRAZOBattleRole role1 = args[1] as SOLRAZOBattleRole;//挨打的人

            SOLRAZOBattleRole role2 = args[2] as SOLRAZOBattleRole;//打人的人

            // Only hits on the owner from the other side count; damage from a role with the
            // owner's battleType is ignored.
            if (role1 == null || role1 != owner || role2.battleType == owner.battleType)
                return;

            attacker = (SOLRAZOBattleRole)args[2];
            hitSkill = (SOLRAZORoleSkillEffectBase) args[3];
            // args[4] must be a boxed Int64 for this unboxing to succeed.
            sendDamage = (Int64)args[4];

            Release();
        }

        public override bool Release()
        {
            // The damage must be negative, and both the attacker and the hitting effect must be
            // recorded.
            if (attacker == null || hitSkill == null || sendDamage >= 0)
                return false;

            if (base.Release() == false)
            {
                return false;
            }

            int effectValuse = 0;

            // Going through a string narrows the long to int. A value outside the int range fails
            // to parse and leaves effectValuse at 0.
            int.TryParse(sendDamage.ToString(), out effectValuse);
            int effectValuse1 = (int)(effectValuse * damageSendPct);

            effectValuse1 += GetFinalDamageOrCureValue(effectValuse1);

            List<SOLRAZOBattleRole> tmp = new List<SOLRAZOBattleRole>();

            List<SOLRAZOBattleRole> roles = TheBattle.battleManager.LiveInBattleNowRoles;
            for (int i = 0; i < roles.Count; i++)
            {
                if (roles[i].battleType == owner.battleType)
                {
                    if (roles[i].GetNumEffectByType(226) > 0)
                        tmp.Add(roles[i]);
                }
            }

            for (int i = 0; i < tmp.Count; i++)
            {
                if (tmp[i] == owner)
                    continue;

                // Each other holder takes effectValuse1 as type 6; e.g. -1000 * 0.3 =
                // -300, plus the final-value modifier.
                tmp[i].OpreateHp(effectValuse1, sender, hitSkill, SOLRAZOSkillEffectHitType.NORMAL, 6);
            }

            // Clearing the record makes a repeated Release without a new event return false.
            attacker = null;
            hitSkill = null;
            sendDamage = 0;

            return true;
        }

        public override void Dead()
        {
            if (effectData != null)
            {
                // Only instances from this effect's sender are killed, so the same effect placed
                // by another caster stays.
                List<SOLRAZORoleSkillEffectBase> effects = owner.GetEffectById(effectData.id);

                for (int i = 0; i < effects.Count; i++)
                {
                    if (effects[i].sender == sender)
                    {
                        effects[i].Dead();
                    }
                }
            }
            base.Dead();
        }
    }
}
