/*
 * A passive that may add a configured effect to the sender after the sender is hit by an effect
 * from an active skill. The constructor resolves the effect data and a level-scaled probability.
 * AddEventListener subscribes to SOMEONE_GET_DAMAGE, CheckIsTrigger filters those events and calls
 * Release, and Release does the roll.
 */
using LitJson;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 技能效果：2130
    /// 概率被动
    /// </summary>
    public class RoleSkillEffect2130 : SOLRAZORoleSkillEffectBase
    {
        // 概率
        private float probability;
        // 给自己添加 的技能效果
        private SOLRAZORoleSkillEffectData effectData;

        public RoleSkillEffect2130(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData jd = data.jsonObject;
            if (jd == null) return;
            JsonData idt = null;
            if (jd.TryGetValue("effectId", out idt))
            {
                // If the lookup fails, effectData stays null and Release always returns false.
                int num1 = (int)idt;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(num1);
            }
            if (jd.TryGetValue("probability", out idt))
            {
                // Scaled by the owning skill's level; a value of 0 or below turns the effect off
                // in Release.
                probability = MathFormula.CalculateMathFormula1Value((string)idt, belongSkill.level);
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
            // Events with fewer than seven arguments are ignored before any index is read.
            if (args.Length < 7)
            {
                return;
            }
            SOLRAZOBattleRole tmpMan = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase tmpEffect = (SOLRAZORoleSkillEffectBase)args[3];
            // args[2] must be the sender itself, and the effect in args[3] must belong to an
            // ACTIVE skill; hits from other skill types never fire.
            if (tmpMan != null && tmpMan == sender && tmpEffect.belongSkill.localData.type == SOLRAZOSkillType.ACTIVE)
            {
                Release();
            }
        }

        public override bool Release()
        {
            // The base Release runs before the probability check, so it is reached even on
            // attempts that the roll then rejects.
            if (!base.Release()) return false; 
            /***************************释放条件&概率****************************/
            if (probability <= 0 || effectData == null) return false;
            // A probability of 1 or more skips the roll. Below 1, fAddprobability is added: with
            // 0.3 + 0.1, any roll up to 0.4 succeeds.
            if (probability < 1 && TheBattle.battleManager.random.Rnd() > probability + fAddprobability) return false;

            // 状态处理 制造技能效果
            if (belongSkill != null)
            {
                // The new effect is added to the sender under this effect's own skill, and the
                // sender is also passed as caster.
                sender.AddEffect(belongSkill, effectData,sender);//对自身添加制造这个技能效果的技能效果（暂定）
            }
            /***************************操作完成****************************/
            return true;
        } 
    }
}
