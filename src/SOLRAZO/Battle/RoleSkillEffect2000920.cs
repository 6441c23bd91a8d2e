/*
 * Adjusts the repeat interval of this periodic effect from the sender's effect-hit property.
 * ChangeInterval caps hit at probabilityLimit, subtracts coefficient × hit from the interval
 * captured at construction, and writes the result to data.interval. It runs once in the
 * constructor and again in each Release before the configured effect is added to the owner, so the
 * interval tracks the sender's current hit value.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 获得减速ＢＵＦＦ效果的时间间隔随自身命中在P以内增加，增加x％ * 当前命中
    /// 上限Ｚ％
    /// </summary>
    public class RoleSkillEffect2000920 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// 当前需要添加的效果数据
        /// </summary>
        SOLRAZORoleSkillEffectData effectData;

        /// <summary>
        /// 理论概率
        /// </summary>
        float theoryProbability;

        /// <summary>
        /// 系数
        /// </summary>
        float coefficient;

        /// <summary>
        /// 概率限制
        /// </summary>
        float probabilityLimit;

        /// <summary>
        /// 老的时间间隔
        /// </summary>
        float oldDataIntervar;

        /// <summary>
        /// 效果ｉｄ
        /// </summary>
        int effectId;

        /// <summary>
        /// coefficient and probabilityLimit are parsed from strings; if they are absent or
        /// unparsable they stay 0.
        /// </summary>
        public RoleSkillEffect2000920(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;
            LitJson.JsonData ejd = null;
            if (jsonData.TryGetValue("effectId", out ejd))
            {
                effectId = (int)ejd;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if (jsonData.TryGetValue("coefficient", out ejd))
            {
                float.TryParse((string)ejd, out coefficient);
            }
            if (jsonData.TryGetValue("probabilityLimit", out ejd))
            {
                float.TryParse((string)ejd, out probabilityLimit);
            }
     
            // The configured interval is saved before the first change, so each recomputation
            // starts from it instead of compounding earlier reductions.
            oldDataIntervar = data.interval;
            ChangeInterval();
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
            if (!base.Release())
                return false;

            ChangeInterval();
            // The interval is refreshed first. Then the owner receives effectData with the sender
            // as its source.
            owner.AddEffect(belongSkill, effectData, sender);
            return true;
        }

        void ChangeInterval()
        {
            theoryProbability = sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_hit);
            // For example, hit 0.8 with a limit of 0.5 is clamped to 0.5, and coefficient 2 with a
            // stored interval of 5 gives 5 − 2 × 0.5 = 4. With probabilityLimit 0, any positive
            // hit clamps to 0 and the interval stays as configured.
            if (theoryProbability > probabilityLimit)
            {
                theoryProbability = probabilityLimit;
            }
            data.interval = oldDataIntervar - coefficient * theoryProbability;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
