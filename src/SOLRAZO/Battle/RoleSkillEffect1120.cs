/*
 * Stores up damage taken by the sender. Once enough has built up, it releases physical damage
 * shared evenly by all living enemies in a box around the owner, and can give each of them a
 * follow-up effect. The constructor only loads configuration. AddEventListener subscribes to
 * HP-change events, CheckIsTrigger adds each loss the sender takes to leftDamage, and Release
 * spends one threshold's worth of that pool before dealing damage. Both the threshold and the
 * damage are recomputed from current properties on every Release, so property changes in between
 * are picked up.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    // 范围物理攻击（眩晕）
    public class RoleSkillEffect1120 : SOLRAZORoleSkillEffectBase
    {
        private int effectNum;
        private int propType;
        private int propFrom;
        private float propPct;
        private int damage;
        private float length;
        private float width;
        private bool isNormalSkill = false;
        private float getDamageNum;
        private float getDamagePct;
        private float dizzyTime;
        /// <summary>
        /// Follow-up effect loaded by its effectId and added to every role that is hit. When the
        /// key is absent it stays null and no extra effect is added.
        /// </summary>
        private SOLRAZORoleSkillEffectData effect1121;
        SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;
        /// <summary>
        /// Running pool of damage taken by the sender. CheckIsTrigger grows it, and each Release
        /// that passes the threshold check shrinks it by one threshold.
        /// </summary>
        long leftDamage;

        public RoleSkillEffect1120(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effect1121Id = 0;
            JsonData infos = data.jsonObject;
            if (infos == null) return;
            JsonData value = null;

            if (infos.TryGetValue("effectNum", out value))
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("prop", out value))
                propType = (int)value;
            if (infos.TryGetValue("propFrom", out value))
                propFrom = (int)value;
            if (infos.TryGetValue("propPct", out value))
                propPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("length", out value))
                length = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("width", out value))
                width = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("getDamageNum", out value))
                getDamageNum = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("getDamagePct", out value))
                getDamagePct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("dizzyTime", out value))
                dizzyTime = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("effectId", out value))
            {
                effect1121Id = (int)value;
                effect1121 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effect1121Id);
            }

            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
                isNormalSkill = true;
        }
        
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOME_HP_CHANGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOME_HP_CHANGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Events must carry the role at index 1 and the amount at index 2.
            if (args.Length < 3)
                return;
            SOLRAZOBattleRole beAttackRole = (SOLRAZOBattleRole)args[1];
            long damge = (long)args[2];
            // Only negative changes to the sender count. Subtracting a negative amount adds its
            // size, so a change of -300 raises leftDamage by 300.
            if (beAttackRole == sender && damge < 0)
            {
                leftDamage -= damge;
                // Release's result is ignored, so Triggered is set even when the pool is still
                // below the threshold.
                Release();
                Triggered = true;
            }
        }

        public override bool Release()
        {
            // Threshold = getDamageNum + getDamagePct × owner's max HP, truncated. For example,
            // 100 + 0.05 × 8000 = 500.
            int damageAdd = (int)(getDamageNum + getDamagePct * owner.FinalProperty.GetAsLong(PropType.MaxHp));
            // If the pool is short, nothing is spent and no damage is dealt. Otherwise only one
            // threshold is spent per Release: with 1200 stored and a 500 threshold, 700 remains
            // for later triggers.
            if (leftDamage >= damageAdd)
            {
                leftDamage -= damageAdd;
            }
            else
            {
                return false;
            }
            // Damage is rebuilt each time from the current property of sender (propFrom 0) or
            // owner, scaled by propPct, added to effectNum and floored at 1.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType((propFrom == 0 ? sender : owner), (int)(PropType)propType) * propPct);
            damage = Math.Max(1, damage);

            damage += GetFinalDamageOrCureValue(damage);
            
            // The pool was already reduced above, so a refusal here still leaves leftDamage
            // lowered.
            if (!base.Release())
                return false;

            List<SOLRAZOBattleRole> roles = new List<SOLRAZOBattleRole>();

            List<SOLRAZOBattleRole> enemyRoles = new List<SOLRAZOBattleRole>();
            List<SOLRAZOBattleRole> runtimeRoles = TheBattle.battleManager.LiveInBattleNowRoles;
            for (int i = 0; i < runtimeRoles.Count; ++i)
            {
                // Enemies here are live roles whose battleType differs from the sender's.
                if (runtimeRoles[i].battleType != sender.battleType)
                {
                    enemyRoles.Add(runtimeRoles[i]);
                }
            }
            for (int i = 0; i < enemyRoles.Count; i++)
            {
                if (enemyRoles[i].CurrentHp <= 0)
                    continue;

                // The range test matches the physical splash effect: per-axis distance from the
                // owner minus the target's radius, doubled, must be under length on x and under
                // width on z.
                float dis = Math.Abs(owner.Position.x - enemyRoles[i].Position.x) - enemyRoles[i].localData.radius;
                float dis2 = Math.Abs(owner.Position.z - enemyRoles[i].Position.z) - enemyRoles[i].localData.radius;
                if (dis * 2 < length && dis2 * 2 < width)
                {
                    roles.Add(enemyRoles[i]);
                }
            }
            // With no target in range, Release returns false, and the threshold has already been
            // spent.
            if (roles.Count <= 0)
                return false;

            // Integer division shares the total evenly and drops the remainder, so 1000 across 3
            // roles gives 333 each.
            int finalDamage = damage / roles.Count;
            for (int i = 0; i < roles.Count; i++)
            {
                // Each share is applied as a NORMAL hit with tag 5, then the follow-up effect is
                // added, credited to sender.
                roles[i].OpreateHp(-finalDamage, sender, this, SOLRAZOSkillEffectHitType.NORMAL, 5);
                if(effect1121 != null)
                   roles[i].AddEffect(belongSkill, effect1121, sender);
            }
            return true;
        }
    }
}
