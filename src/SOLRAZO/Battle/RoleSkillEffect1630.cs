/*
 * Lets the owner, when hit by a role from the other side that carries a chosen mark, apply a
 * configured skill effect by chance. CheckIsTrigger listens to SOMEONE_GET_DAMAGE, stores the
 * args[1] role in trigger and calls Release only when args[2] is the owner and that role carries
 * the mark. Release rolls the chance and, according to overrideSelectTarget, gives effectData to
 * the owner, to trigger or to every role found by a target search, then clears trigger.
 */
using System.Collections.Generic;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 受到伤害时，n%几率（原概率可被1661/1769改变）为击中者赋 or 为施法者赋予x标记
    /// </summary>
    public class RoleSkillEffect1630 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZOEffectMarkType markType; //中的何种标记
        private SOLRAZOBattleRole trigger;
        private float probability;//几率赋予
        /// <summary>
        /// Looked up once in the constructor from effectId; Release does nothing while it is null.
        /// </summary>
        private SOLRAZORoleSkillEffectData effectData;
        private int overrideSelectTarget;//0-攻击者  1-被击中者  2-被攻击者为范围中心 3-攻击者为范围中心
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="_sender">伤害来源者</param>
        public RoleSkillEffect1630(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Defaults to 1, so a config without probability still rolls against a full chance.
            probability = 1;
            JsonData json = data.jsonObject;
            if (json == null)
                return;
            JsonData temp = null;
            if (json.TryGetValue("effectId", out temp))
            {
                int effectDataId = (int)temp;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectDataId);
            }
            if (json.TryGetValue("markType", out temp))
            {
                // Left at 0 when missing; CheckIsTrigger treats 0 as no mark, so the effect then
                // never releases.
                markType = (SOLRAZOEffectMarkType)(int)temp;
            }
            if (json.TryGetValue("probability", out temp))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
            if (json.TryGetValue("overrideSelectTarget", out temp))
            {
                overrideSelectTarget = (int)temp;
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
        /// 自己受到伤害时
        /// </summary>
        /// <param name="args"></param>
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 7)
                return;
            // Kept in a field because Release reads it after this method returns; Release sets it
            // back to null.
            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole beCauser = (SOLRAZOBattleRole)args[2];
            int skillid = ((SOLRAZORoleSkillEffectBase)args[3]).belongSkill.localData.id;
            // Passes only when args[2] is the owner and the args[1] role is on a different
            // battleType.
            if (trigger != null && trigger.battleType != owner.battleType && beCauser != null && beCauser == owner)
            {
                // The args[1] role must carry at least one mark of markType.
                if (markType == 0 || trigger.GetEffectMarkNum(markType) == 0)
                    return;
                Release();
            }
        }

        public override bool Release()
        {
            if (trigger == null || effectData == null)
                return false;
            if (!base.Release())
                return false;
            // Example: probability 0.3 and fAddprobability 0.1 pass when the roll is 0.4 or less.
            if (probability + fAddprobability >= TheBattle.battleManager.random.Rnd())
            {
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
                    // Both search modes start from sender; this one uses effectData's own range
                    // and filter fields.
                    List<SOLRAZOBattleRole> targets = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender, effectData.attackDis, effectData.targetRangeStr, effectData.effectType, effectData.targetRoleTypes, effectData.targetCondition, effectData.targetConditionValue, effectData.targetNum, effectData.checkTargerBasePosType);
                    for (int i = 0; i < targets.Count; i++)
                    {
                        targets[i].AddEffect(belongSkill, effectData, sender);
                    }
                }
                else if (overrideSelectTarget == 3)
                {
                    // Same search, but driven by this effect's own data fields, while the effect
                    // applied is still effectData.
                    List<SOLRAZOBattleRole> targets = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender, data.attackDis, data.targetRangeStr, data.effectType, data.targetRoleTypes, data.targetCondition, data.targetConditionValue, data.targetNum, data.checkTargerBasePosType);
                    for (int i = 0; i < targets.Count; i++)
                    {
                        targets[i].AddEffect(belongSkill, effectData, sender);
                    }
                }
            }

            // Cleared so a later Release without a new hit returns false.
            trigger = null;
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
