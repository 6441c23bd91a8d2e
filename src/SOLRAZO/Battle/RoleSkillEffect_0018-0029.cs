/*
 * Skill effects for the battle system. Each effect reads its parameters once, in the constructor,
 * from the JSON of its effect data record, and most numeric values are formulas evaluated at the
 * owning skill's level. Some effects act directly when Release is called: they deal physical or
 * magic damage, fire bullets or apply other effects. Others subscribe to battle events in
 * AddEventListener and react in CheckIsTrigger, usually by editing the target's pending hpChange
 * before it is applied. Several event-driven effects only set Triggered or a private flag in
 * CheckIsTrigger and finish the work in a later Release or Update. Every Release override first
 * calls the base Release and stops when that returns false.
 */
using System;
using System.Collections.Generic;
using LitJson;
using IXMENEX;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// Deals physical damage to the owner on each Release. The damage base is fixed at
    /// construction, and the effect can heal the sender by a share of the damage dealt.
    /// </summary>
    public class RoleSkillEffect0018 : SOLRAZORoleSkillEffectBase
    {
        private bool isNormalSkill = false;

        private int damage = 0;

        private float healPct = 0;

        /// <summary>
        /// Passed by ref to the damage formula, and the value it leaves is what OpreateHp receives.
        /// Since it is a field, that value is also the starting value for the next Release.
        /// </summary>
        private SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;

        public RoleSkillEffect0018(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {

            // These locals default to 0, so a missing key drops that term from the damage sum.
            // When the JSON itself is null the constructor returns early, and damage stays 0
            // without getting the minimum of 1 below.
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0f;

            JsonData json = data.jsonObject;
            if(null == json)
            {
                return;
            }

            JsonData j = null;

            if(json.TryGetValue("effectNum", out j))
            {
                // Formula strings are evaluated at belongSkill.level when the effect is built, not
                // each time it is released.
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
            }

            if(json.TryGetValue("prop", out j))
            {
                prop = (int)j;
            }

            if(json.TryGetValue("propFrom", out j))
            {
                propFrom = (int)j;
            }

            if(json.TryGetValue("propPct", out j))
            {
                propPct = (float)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
            }

            if(belongSkill.localData.type == SOLRAZOSkillType.NORMAL_ATTACK)
            {
                isNormalSkill = true;
            }

            // Base damage is the flat effectNum plus a property scaled by propPct, truncated to
            // int and raised to at least 1. The property comes from the sender when propFrom is 0
            // and from the owner for any other value. For example, effectNum 50, property 200 and
            // propPct 0.5 give 150.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop)*propPct);
            damage = Math.Max(1, damage);

            if(json.TryGetValue("effectPct", out j))
            {
                healPct = (float)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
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

        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }

            // These marks count as damage over time, and the flag goes to the damage formula.
            // CRITPERCENTAGE is passed separately as its own flag.
            bool isDot = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;


            int addHpValue = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isDot);
    
            // GetFinalDamageOrCureValue returns an adjustment that is added on top of the computed
            // damage, not a replacement for it.
            addHpValue += GetFinalDamageOrCureValue(addHpValue);

            // addHpValue is a positive damage amount, so it is negated to lower the owner's HP.
            owner.OpreateHp(-addHpValue, sender, this, hitType, 1);

            // Heals only when both the damage and healPct are positive. For example, 150 damage
            // with healPct 0.2 restores Math.Round(30.0) = 30 HP to the sender.
            if(addHpValue > 0 && healPct > 0)
            {
                sender.OpreateHp((int)Math.Round(addHpValue*healPct), sender, this, SOLRAZOSkillEffectHitType.NORMAL, 9);
            }

            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }

    /// <summary>
    /// Reads the same parameters and follows the same Release flow as RoleSkillEffect0018. The
    /// damage goes through the magic damage formula, and OpreateHp gets 2 instead of 1 as its last
    /// argument.
    /// </summary>
    public class RoleSkillEffect0019 : SOLRAZORoleSkillEffectBase
    {
        private int damage = 0;
        private bool isNormalSkill = false;

        private float healPct = 0;

        private SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;

        public RoleSkillEffect0019(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {

            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0f;

            JsonData json = data.jsonObject;
            if(null == json)
            {
                return;
            }

            JsonData j = null;

            if(json.TryGetValue("effectNum", out j))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
            }

            if(json.TryGetValue("prop", out j))
            {
                prop = (int)j;
            }

            if(json.TryGetValue("propFrom", out j))
            {
                propFrom = (int)j;
            }

            if(json.TryGetValue("propPct", out j))
            {
                propPct = (float)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
            }

            if(belongSkill.localData.type == SOLRAZOSkillType.NORMAL_ATTACK)
            {
                isNormalSkill = true;
            }

            // Same base-damage rule as the physical effect: effectNum plus the scaled sender or
            // owner property, never below 1 once the JSON is present.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop)*propPct);
            damage = Math.Max(1, damage);

            if(json.TryGetValue("effectPct", out j))
            {
                healPct = (float)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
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

        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }

            bool isDot = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;

            int addHpValue = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isDot);

            addHpValue += GetFinalDamageOrCureValue(addHpValue);

            // Same sign convention: the positive damage amount is negated before it reaches
            // OpreateHp.
            owner.OpreateHp(-addHpValue, sender, this, hitType, 2);

            if(addHpValue > 0 && healPct > 0)
            {
                sender.OpreateHp((int)Math.Round(addHpValue*healPct), sender, this, SOLRAZOSkillEffectHitType.NORMAL, 9);
            }

            return true;
        }
    }

    /// <summary>
    /// 像攻击范围内的目标发射炮弹
    /// </summary>
    public class RoleSkillEffect0020 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Stays 0 when the JSON or the bulletId key is missing.
        /// </summary>
        private int bulletid; 

        private bool isNormalSkill = false;

        private SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;

        public RoleSkillEffect0020(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if(null == json)
            {
                return;
            }

            JsonData j = null;

            if(json.TryGetValue("bulletId", out j))
            {
                bulletid = (int)j;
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

        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }

            // Targets are picked around the sender using the range, type, condition and count
            // settings of the effect data. The owner plays no part in choosing them.
            List<SOLRAZOBattleRole> targets = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender, data.attackDis, data.targetRangeStr, data.effectType, data.targetRoleTypes, data.targetCondition, data.targetConditionValue, data.targetNum, data.checkTargerBasePosType);

            if(null != targets)
            {
                for(int i = 0; i < targets.Count; ++i)
                {
                    // A bullet is created only for targets still alive when Release runs. The
                    // bullet itself is handed to bulletManager.
                    if(!targets[i].IsDead)
                    {
                        TheBattle.bulletManager.AddBullet(bulletid, sender, belongSkill, targets[i]);
                    }
                    
                }
            }
            
            return true;
        }
    }

    /// <summary>
    /// 对攻击范围内的单位施加指定效果，本效果消亡时，所有单位上由释放者施加的该效果取消
    /// </summary>
    public class RoleSkillEffect0021 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Records each role this instance has applied effData to, so that Dead can remove those
        /// effects again.
        /// </summary>
        private HashSet<SOLRAZOBattleRole> targets;
        private int addEffId;

        private SOLRAZORoleSkillEffectData effData;


        public RoleSkillEffect0021(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            targets = new HashSet<SOLRAZOBattleRole>();

            JsonData json = data.jsonObject;
            if(null == json)
            {
                return;
            }

            JsonData j = null;

            if(json.TryGetValue("effectId", out j))
            {
                addEffId = (int)j;
            }

            // When this lookup fails the constructor returns, and Release then applies nothing.
            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(addEffId);

            if(null == effData)
            {
                return;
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

        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }

            if(null != effData)
            {
                List<SOLRAZOBattleRole> res = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender, data.attackDis, data.targetRangeStr, data.effectType, data.targetRoleTypes, data.targetCondition, data.targetConditionValue, data.targetNum, data.checkTargerBasePosType);

                if(null != res && res.Count > 0)
                {
                    for(int i = 0; i < res.Count; ++i)
                    {
                        // A role that already carries an effect with this data id is skipped and
                        // not recorded. The effect therefore never stacks, and that role's
                        // existing copy is left in place when this effect dies.
                        if(res[i].GetNumEffect(effData.id) > 0)
                        {
                            continue;
                        }

                        res[i].AddEffect(belongSkill, effData, sender);

                        // The HashSet keeps each role only once across repeated Releases.
                        if(!targets.Contains(res[i]))
                        {
                            targets.Add(res[i]);
                        }
                    }
                }
            }

            return true;
        }

        public override void Dead()

        {
            // Removes only effects with the same data id that came from this effect's sender, so
            // copies applied by other senders survive. The list is walked backward so the indices
            // stay valid if Dead removes entries.
            if(null != targets && targets.Count > 0)
            {
                foreach(SOLRAZOBattleRole role in targets)
                {
                    if(null != role)
                    {
                        List<SOLRAZORoleSkillEffectBase> effs = role.GetAllEffect();

                        //GC优化,使用for代替foreach
                        for(int i = effs.Count - 1; i >= 0; --i)
                        {
                            if(effs[i].sender == sender && effs[i].data.id == effData.id)
                            {
                                effs[i].Dead();
                            }
                        }
                    }
                }
            }

            // base.Dead runs last, after the applied effects have been cleared.
            base.Dead();
        }
    }

    /// <summary>
    /// 当其受到一次伤害时，有一定概率减免当前伤害（前提是受到伤害为负值）
    /// </summary>
    public class RoleSkillEffect0022 : SOLRAZORoleSkillEffectBase
    {

        /// <summary>
        /// Chance to cancel a hit. It defaults to 1 when the JSON omits it.
        /// </summary>
        private float probability;
        public RoleSkillEffect0022(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            probability = 1;
            JsonData json = data.jsonObject;
            if(null == json)
            {
                return;
            }

            JsonData j = null;

            if(json.TryGetValue("probability", out j))
            {
                probability = (float)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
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

        /// <summary>
        /// Handles SOMEONE_GET_DAMAGE, where args[1] is the damaged role and args[4] is the HP
        /// change as a long. Events with fewer than 7 arguments are ignored.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
            if(args.Length < 7)
            {
                return;
            }

            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[1];

            if(target == null || target != owner)
            {
                return;
            }

            long changeValue = (long)args[4];

            // All three conditions must hold: the event's change is a loss, the roll is below
            // probability plus fAddprobability (for example 0.3 + 0.1 = 0.4), and a loss is still
            // pending in hpChange.
            if(changeValue < 0 && TheBattle.battleManager.random.Rnd() < (probability + fAddprobability) && target.hpChange < 0)
            {
                // The pending loss is cancelled.
                target.hpChange = 0;
            }
        }

        /// <summary>
        /// Release adds nothing beyond the base; the cancelling happens in CheckIsTrigger.
        /// </summary>
        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// 如果目标被减少生命值，则随机使其闪避（多元素增强需要注意处理闪避后不产生额外伤害）
    /// </summary>
    public class RoleSkillEffect0023 : SOLRAZORoleSkillEffectBase
    {

        private float probability;
        /// <summary>
        /// Armed by Release and used up by the owner's next damage event, so each Release grants
        /// one dodge roll.
        /// </summary>
        private bool isdoage;

        public RoleSkillEffect0023(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            probability = 1;
            JsonData json = data.jsonObject;
            if(null == json)
            {
                return;
            }

            JsonData j = null;

            if(json.TryGetValue("probability", out j))
            {
                probability = (float)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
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
            if(args.Length < 7)
            {
                return;
            }

            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[1];

            if(target == null || target != owner)
            {
                return;
            }

            long changeValue = (long)args[4];

            // The flag is cleared after the roll whether or not it succeeds, so only the first
            // damage event on the owner after a Release is checked. Events on other roles leave
            // the flag armed.
            if(isdoage)
            {
                if(TheBattle.battleManager.random.Rnd() < (probability + fAddprobability))
                {
                    if(target.hpChange < 0)
                    {
                        // A successful roll zeroes only a pending loss, but it marks the hit as
                        // DODGE even when no loss was pending.
                        target.hpChange = 0;
                    }

                    target.effectHitType = SOLRAZOSkillEffectHitType.DODGE;
                }
                isdoage = false;
            }
        }

        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }

            isdoage = true;

            return true;
        }
    }

    /// <summary>
    /// 自身受到手动技能的伤害或治疗时，按比例调整施放方的生命变化值
    /// </summary>
    public class RoleSkillEffect0024 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Share of the owner's incoming change that is added to the source role's pending change.
        /// </summary>
        private float effectPct;

        public RoleSkillEffect0024(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if(null == json)
            {
                return;
            }

            JsonData j = null;

            if(json.TryGetValue("effectPct", out j))
            {
                effectPct = (float)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_CURE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_CURE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if(args.Length < 6)
            {
                return;
            }

            // In this event the source role is args[1] and the receiving role is args[2]. This
            // differs from the damage handlers in this file, which read the target from args[1].
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[2];

            // This local hides the inherited sender field. The rest of the method adjusts the role
            // that caused the change, not the one that applied this effect.
            SOLRAZOBattleRole sender = (SOLRAZOBattleRole)args[1];

            SOLRAZORoleSkillEffectBase eff = (SOLRAZORoleSkillEffectBase)args[3];

            if(target == null || target != owner)
            {
                return;
            }

            // Only changes coming from an effect whose skill is of type MANUAL are scaled.
            if(null == eff || null == eff.belongSkill || null == eff.belongSkill.localData || eff.belongSkill.localData.type != SOLRAZOSkillType.MANUAL)
            {
                return;
            }

            long changeValue = (long)args[4];

            // Applied only while the source has a nonzero pending change. For example, changeValue
            // -100 with effectPct 0.3 adds -30, and the long cast truncates toward zero.
            if(sender.hpChange != 0)
            {
                sender.hpChange += (long)(changeValue*effectPct);
            }
        }

        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// 当有召唤单位死亡的时候
    /// 给自己施加一个buff，并给己方全体施加另一个buff
    /// </summary>
    public class RoleSkillEffect0025 :SOLRAZORoleSkillEffectBase
    {
        private int effectId;

        private SOLRAZORoleSkillEffectData effData;

        private int effectId1;

        private SOLRAZORoleSkillEffectData effData1;

        /// <summary>
        /// If the first lookup fails, the constructor returns before reading effectId1, so effData1
        /// stays null and no side-wide effect is applied.
        /// </summary>
        public RoleSkillEffect0025(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if(null == json)
            {
                return;
            }

            JsonData j = null;

            if(json.TryGetValue("effectId", out j))
            {
                effectId = (int)j;
            }

            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);

            if(null == effData)
            {
                return;
            }

            if(json.TryGetValue("effectId1", out j))
            {
                effectId1 = (int)j;
            }

            effData1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId1);

            if(null == effData)
            {
                return;
            }

        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if(args.Length < 2)
            {
                return;
            }
            // The dying role is args[1]. Any SUMMONED role triggers the effect, whatever its side,
            // because battleType is not checked here.
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[1];

            if(null != target && target.roleType == SOLRAZORoleType.SUMMONED)
            {
                // Release is called straight from the event handler, so the base Release
                // conditions still decide whether anything happens.
                Release();
            }
        }

        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }
            if(null != effData)
            {
                // The first effect goes on the owner only. The second goes to every live role
                // sharing the owner's battleType, the owner included.
                owner.AddEffect(belongSkill, effData, sender);
            }

            if(null != effData1)
            {
                List<SOLRAZOBattleRole> targets = new List<SOLRAZOBattleRole>();

                List<SOLRAZOBattleRole> all = TheBattle.battleManager.LiveInBattleNowRoles;

                for(int i = 0; i < all.Count; ++i)
                {
                    if(null != all[i] && all[i].battleType == owner.battleType)
                    {
                        targets.Add(all[i]);
                    }
                }

                if(null != targets && targets.Count > 0)
                {
                    for(int i = 0; i < targets.Count; ++i)
                    {
                        targets[i].AddEffect(belongSkill, effData1, sender);
                    }
                }
            }

            return true;
        }

        public override void Dead()
        {

            base.Dead();
        }
    }

    /// <summary>
    /// 流血、灼烧、中毒效果添加时延长其持续时间
    /// </summary>
    public class RoleSkillEffect0026 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Flat extension added to each matching effect.
        /// </summary>
        private float addKeepTime;

        /// <summary>
        /// Fraction of the matching effect's own lifeTime that is added as well.
        /// </summary>
        private float propPct;

        public RoleSkillEffect0026(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if(null == json)
            {
                return;
            }

            JsonData j = null;

            if(json.TryGetValue("addKeepTime", out j))
            {
                addKeepTime = (float)MathFormula.CalculateMathFormula1Value((string)j, _belongSkill.level);
            }

            if(json.TryGetValue("propPct", out j))
            {
                propPct = (float)MathFormula.CalculateMathFormula1Value((string)j, _belongSkill.level);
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

        public override void CheckIsTrigger(object[] args)
        {
            if(args.Length < 2)
            {
                return;
            }

            // SOMEONE_ADD_EFFECT carries the new effect in args[1]. There is no owner check, so
            // effects added to any role get extended.
            SOLRAZORoleSkillEffectBase eff = (SOLRAZORoleSkillEffectBase)args[1];

            if(null != eff)
            {
                if(eff.data.markType == SOLRAZOEffectMarkType.BLEEDING || eff.data.markType == SOLRAZOEffectMarkType.FIRING || eff.data.markType == SOLRAZOEffectMarkType.POISON)
                {
                    // For example, addKeepTime 1, lifeTime 4 and propPct 0.25 add 2 to
                    // extraAddTimer. The extension is added to whatever that effect already had.
                    float addKeep = addKeepTime + eff.data.lifeTime*propPct;
                    eff.extraAddTimer += addKeep;
                }
            }
        }

        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }

            return true;
        }

        public override void Dead()
        {

            base.Dead();
        }
    }

    /// <summary>
    /// 受到致死伤害时免除该伤害，按最大生命比例回复生命并施加指定效果，随后本效果消失
    /// </summary>
    public class RoleSkillEffect0027 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZORoleSkillEffectData effData;

        private float hpPct;

        private float probability;

        public RoleSkillEffect0027(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            probability = 1;
            JsonData json = data.jsonObject;
            if(null == json)
            {
                return;
            }

            JsonData j = null;

            if(json.TryGetValue("probability", out j))
            {
                probability = (float)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
            }

            // If this lookup fails, the constructor returns before reading hpPct. hpPct then stays
            // 0 and no HP is restored.
            int effId = 0;

            if(json.TryGetValue("effectId", out j))
            {
                effId = (int)j;
            }

            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effId);

            if(null == effData)
            {
                return;
            }

            if(json.TryGetValue("hpPct", out j))
            {
                hpPct = (float)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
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
            if(args.Length < 7)
            {
                return;
            }
            

            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[1];

            SOLRAZORoleSkillEffectBase eff = (SOLRAZORoleSkillEffectBase)args[3];

            if(target == null || target != owner)
            {
                return;
            }


            long changeValue = (long)args[4];

            // The hit counts as lethal if either the event's change alone or the change already
            // pending in hpChange would bring CurrentHp to zero or below.
            if(target.CurrentHp + changeValue <= 0 || target.CurrentHp + target.hpChange <= 0)
            {
                Triggered = true;
                

                if(target.hpChange < 0)
                {
                    target.hpChange = 0;
                }

                target.effectHitType = SOLRAZOSkillEffectHitType.IMMUNE;

                // hpChange is overwritten here, not added to. For example, MaxHp 1000 and hpPct
                // 0.3 leave a pending change of +300 in place of the lethal loss.
                if(hpPct > 0)
                {
                    target.hpChange = (int)(target.FinalProperty[IXMENEX.PropertySys.PropType.MaxHp]*hpPct);
                }

                if(effData != null)
                {
                    target.AddEffect(belongSkill, effData, sender);
                }

                // Release ends in Dead, so this instance is removed once it has saved the owner.
                this.Release();
            }

            
        }

        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }

            Dead();

            return true;
        }
    }

    public class RoleSkillEffect0028 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZORoleSkillEffectData effData;

        public RoleSkillEffect0028(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            probability = 1;
            JsonData json = data.jsonObject;
            if(null == json)
            {
                return;
            }

            JsonData j = null;

            if(json.TryGetValue("probability", out j))
            {
                probability = (float)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
            }

            int effid = 0;

            if(json.TryGetValue("effectId", out j))
            {
                effid = (int)j;
                if(effid > 0)
                {
                    effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effid);
                }
            }

            // Clears awakeRelease and awakeTrigger on the effect data. The effect's own release
            // path is the triggered Update below.
            data.awakeRelease = false;
            data.awakeTrigger = false;
        }

        private float probability;

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if(args == null || args.Length < 3)
            {
                return;
            }

            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[1];

            SOLRAZORoleSkill sk = (SOLRAZORoleSkill)args[2];

            // Triggers only when the owner, who must also be the sender, uses a MANUAL skill and
            // carries no PASSMANUAL-marked effect. This roll passes on equality, unlike the strict
            // comparisons in the other effects.
            if(target != null && target == sender && target == owner && sk.localData.type == SOLRAZOSkillType.MANUAL && owner.GetNumEffectByType((int)SOLRAZOEffectMarkType.PASSMANUAL) <= 0)
            {
                if(TheBattle.battleManager.random.Rnd() <= (probability + fAddprobability))
                {
                    
                    Triggered = true;
                }
            }
        }

        /// <summary>
        /// After a trigger, waits until 0.2 of accumulated deltaTime has passed. Release then adds
        /// effData to the owner and clears Triggered.
        /// </summary>
        public override void Update(float deltaTime)
        {
            if(!Triggered || CurrentState == SOLRAZOSkillEffectState.DEAD)
            {
                return;
            }

            releaseTimer += deltaTime;

            if(releaseTimer >= 0.2f)
            {
                releaseTimer = 0;
                Release();
            }

            //没有图标的element不显示倒计时
            passTimer += deltaTime;

            // Only effects with an icon report progress. When several effects with this id sit on
            // the owner, only the first in the list broadcasts, so the icon gets a single
            // countdown. For example, passTimer 2 with lifeTime 8 and extraAddTimer 2 reports 0.2.
            if(!string.IsNullOrEmpty(data.buffIcon))
            {
                List<SOLRAZORoleSkillEffectBase> ls = owner.GetEffectById(id);

                if(ls.Count == 1)
                {
                    float timeScale = passTimer / (data.lifeTime + extraAddTimer);

                    object[] eventstd = new object[] { this, timeScale };

                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Update_Effect_Icon_Time, eventstd);
                }
                else if(ls.Count > 1)
                {
                    if(this.Equals(ls[0]))
                    {
                        float timeScale = passTimer / (data.lifeTime + extraAddTimer);

                        object[] eventstd = new object[] { this, timeScale };

                        TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Update_Effect_Icon_Time, eventstd);
                    }
                }

                
            }

            // The lifetime includes extensions such as those from RoleSkillEffect0026. passTimer
            // grows only on frames where Triggered is set, because the method returns early
            // otherwise.
            if(passTimer >= data.lifeTime + extraAddTimer)
            {
                Dead();
            }
        }

        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }

            // The granted effect is applied with the owner as its source, not the original sender.
            owner.AddEffect(belongSkill, effData, owner);

            Triggered = false;

            return true;
        }
    }

    /// <summary>
    /// 自身受到普通攻击伤害时，将放大后的伤害传递给攻击者周围的同阵营单位
    /// </summary>
    public class RoleSkillEffect0029 : SOLRAZORoleSkillEffectBase
    {
        private float distance;

        private float effectPct;

        /// <summary>
        /// Negative damage taken from the last qualifying event, kept until Release.
        /// </summary>
        private long nDamage;

        private bool isStart = false;

        /// <summary>
        /// The attacking role from the last TRANSMIT_DAMAGE event; recipients are chosen around it.
        /// </summary>
        private SOLRAZOBattleRole trigger;

        public RoleSkillEffect0029(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if(null == json)
            {
                return;
            }

            JsonData j = null;

            if(json.TryGetValue("distance", out j))
            {
                distance = (float)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
                // Ten units are added to the configured reach after it is evaluated. The distance
                // check below also subtracts each candidate's radius.
                distance += 10;
            }

            if(json.TryGetValue("effectPct", out j))
            {
                effectPct = (float)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
            }

            // These settings are written onto the effect data when the effect is built.
            data.interval = 0;
            data.awakeRelease = false;
            data.awakeTrigger = false;

            Triggered = false;
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        /// <summary>
        /// 监听自己
        /// </summary>
        /// <param name="args"></param>
        public override void CheckIsTrigger(object[] args)
        {
            if(args.Length < 7)
            {
                return;
            }

            // In TRANSMIT_DAMAGE, args[1] is the attacker, args[2] the damaged role, args[3] the
            // effect and args[4] the change. The attacker is stored in trigger even when the
            // checks below fail.
            trigger = args[1] as SOLRAZOBattleRole;
            SOLRAZOBattleRole target = args[2] as SOLRAZOBattleRole;

            SOLRAZORoleSkillEffectBase eff = (SOLRAZORoleSkillEffectBase)args[3];

            long dmg = (long)args[4];

            // Only a negative change to the owner from a NORMAL_ATTACK skill is stored for
            // Release.
            if(trigger != null && target != null && target == owner && eff.belongSkill.localData.type == SOLRAZOSkillType.NORMAL_ATTACK && dmg < 0)
            {
                nDamage = dmg;
                isStart = true;
                Triggered = true;

            }
        }

        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }

            // Release does nothing until CheckIsTrigger has stored an attacker and a negative
            // damage.
            if(trigger == null)
            {
                return false;
            }

            if(!isStart || nDamage >= 0)
            {
                return false;
            }

            Triggered = false;

            // nDamage is negative, so damage stays negative and is passed to OpreateHp as it is.
            // For example, -100 with effectPct 0.5 becomes -150 before the final adjustment.
            long damage = (long)(nDamage*(1 + effectPct));

            damage += GetFinalDamageOrCureValue((int)damage);

            List<SOLRAZOBattleRole> roles = new List<SOLRAZOBattleRole>();

            List<SOLRAZOBattleRole> all = TheBattle.battleManager.LiveInBattleNowRoles;

            for(int i = 0; i < all.Count; ++i)
            {
                // Recipients share the attacker's battleType and exclude the attacker. They must
                // lie within distance of it, measured to their edge (centre distance minus
                // radius).
                if(all[i].battleType == trigger.battleType)
                {
                    if(all[i] != trigger && IXMENEX.StableMath.Vector3.Distance(trigger.Position, all[i].Position)- all[i].localData.radius < distance)
                    {
                        roles.Add(all[i]);
                    }
                }
            }

            for(int i = 0; i < roles.Count; ++i)
            {
                roles[i].OpreateHp(damage, sender, this, SOLRAZOSkillEffectHitType.NORMAL, 6);
            }

            // Clearing trigger makes a second Release without a new event return false.
            trigger = null;

            return true;
        }
    }
}
