/*
 * Adds extra healing on top of a cure the owner receives. Subscribed to SOMEONE_GET_CURE,
 * CheckIsTrigger takes the cure amount from the event. Release scales it by curePct and adds the
 * result to the owner's pending hpChange. Type 1 lowers curePct by the sender's Effect_hit and
 * refuses negative adjustments large enough to wipe out the pending change. Stacked instances die
 * one layer at a time.
 */
namespace SOLRAZO.Battle
{
    using UnityEngine;
    using IXMENEX.PropertySys;
    using IXMENEX.StableMath;
    using LitJson;

    /// <summary>
    /// 角色技能效果0005;角色获得治疗时额外增加生命;
    /// </summary>
    public class RoleSkillEffect0005 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        /// <summary>
        /// 治疗量
        /// </summary>
        long CureNum=0;
        /// <summary>
        /// 生命百分比
        /// </summary>
        float curePct = 0;  //105 在一个角色获得治疗之后，使该角色获得 (N+X%Y_T)治疗量
        /// <summary>
        /// Read through int.Parse on the value's text, so the config value must form a valid
        /// integer string.
        /// </summary>
        int type = 0;

        public RoleSkillEffect0005(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData p_json = data.jsonObject;
            if (p_json == null)
                return;

            JsonData value = null;
            if (p_json.TryGetValue("type", out value))
                type = int.Parse(value.ToString());
            if (p_json.TryGetValue("curePct", out value))
            {
                curePct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
                if (type == 1)  //吸血特殊处理
                {
                    curePct -= sender.FinalProperty.GetAsFloat(PropType.Effect_hit);
                }
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_CURE, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_CURE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Cleared first, so an event that fails the checks below cannot reuse an earlier
            // amount.
            CureNum = 0;

            //添加安全性
            if (args.Length < 6)
                return;

            SOLRAZOBattleRole cureRole = args[1] as SOLRAZOBattleRole;      //生命产生变化的本方所有者
            // This requires args[1] to be a role and the owner to have a nonzero pending hpChange.
            // args[4] is unboxed as long, so it must hold a boxed long.
            if (cureRole != null && owner.hpChange != 0)
            {      //有任意角色生命发生变化
                CureNum = (long)args[4];
                Release();
                Triggered = true;
            }
        }

        public override bool Release()
        {
            // Checked before base.Release, so zero or negative cures do not use up a release
            // count.
            if (CureNum <= 0) return false;

            if (!base.Release()) //不能触发技能效果释放;判定规则0号视为需要检测技能效果释放次数;
            {
                return false;
            }

            // Example: curePct 0.2 and CureNum 500 give 100, and the base-class bonus is added to
            // that.
            long Cure = (long)(curePct * CureNum);
            Cure += GetFinalDamageOrCureValue((int)Cure);
            if (type == 1)
            {
                // For type 1, take hpChange 80. A Cure of -100 leaves it at 80, while a Cure of
                // -50 brings it to 30.
                if (Cure < 0 && -Cure >= owner.hpChange)
                {
                    owner.hpChange = owner.hpChange;
                }
                else
                {
                    owner.hpChange += Cure;
                }
            }
            else
            {
                owner.hpChange += Cure;
            }
            // Cleared so that a later Release without a new event returns false at the first
            // check.
            CureNum = 0;
            return true;
        }

        public override void Dead()
        {
            // With overlyingType 1, each call removes one layer, and the effect dies only when the
            // count reaches 0. A count of 3 needs three calls.
            if (data.overlyingType == 1)
            {
                curEffectOverlyingNum--;
                if (curEffectOverlyingNum <= 0)
                {
                    base.Dead();
                }
            }
            else
                base.Dead();
        }
    }
}
