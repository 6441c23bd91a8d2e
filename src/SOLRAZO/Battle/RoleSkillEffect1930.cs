/*
 * A passive that raises the owner's physical attack percentage in steps as its HP falls. Each
 * HP-change event for the owner calls Release, which recomputes the bonus from the current HP
 * ratio and writes it into the effect's own property component. The step size, the bonus per step
 * and the cap are read once from level-scaled formulas in the constructor.
 */
using UnityEngine;
using System;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 生命每降低n%，物理攻击提升n%（上限n%）
    /// </summary>
    public class RoleSkillEffect1930 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// 改变降低比率
        /// </summary>
        float hpPct;
        /// <summary>
        /// 物理加成比率
        /// </summary>
        float physicalAtkPct;
        /// <summary>
        /// 最大值比率
        /// </summary>
        float maxPct;
        public RoleSkillEffect1930(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // The property component is created before the JSON check, so Release can still write
            // to it when the config is missing.
            property = new PropertyCompont();
            LitJson.JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;
            LitJson.JsonData ejd = null;
            if (jsonData.TryGetValue("hpPct", out ejd))
            {
                hpPct = MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
            }
            if (jsonData.TryGetValue("physicalAtkPct", out ejd))
            {
                physicalAtkPct = MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
            }
            if (jsonData.TryGetValue("maxPct", out ejd))
            {
                maxPct = MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
            }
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
            // args[1] is the role whose HP changed; changes to any other role are ignored.
            if (args == null || args.Length < 3)
                return;

            SOLRAZOBattleRole side = (SOLRAZOBattleRole)args[1];
            if (side == owner)
            {
                Release();
            }
        }

        public override bool Release()
        {
            if (!base.Release())
                return false;
            // num counts the whole hpPct steps of HP lost. With currentHpPersent 0.55 and hpPct
            // 0.1, (1 - 0.55) / 0.1 = 4.5, which truncates to 4.
            int num = (int)((1 - owner.currentHpPersent) / hpPct);
            // The bonus is steps times physicalAtkPct, capped at maxPct: 4 × 0.05 = 0.2 becomes
            // 0.15 when maxPct is 0.15. It is derived afresh from the current HP each time, not
            // added to the previous value.
            property.Set(PropType.PhysicalAttackPct, Math.Min(physicalAtkPct * num, maxPct), false); 
            property.Apply();
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
