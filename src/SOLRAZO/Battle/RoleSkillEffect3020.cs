/*
 * On Release, heals the owner and deals a share of that heal as damage to every live role on the
 * other side within distance of the owner. cure is fixed in the constructor from skill-level
 * formulas and a sender or owner property. GetFinalCure turns cure into finalCure and writes
 * hitType. effectPct of finalCure becomes the splash amount originHp.
 */
using UnityEngine;
using IXMENEX.PropertySys;
using System.Collections.Generic;
using System;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 持续伤害
    /// 1.效果可作用【2】范围内【1】个友方单位，​　生命快速回复
    /// 治疗[effectNum]＝{[prop]*[propPct]}
    /// 治疗向周围蔓延效果比例[effectPct]
    /// 治疗波及范围[range]
    /// </summary>
    public class RoleSkillEffect3020 : SOLRAZORoleSkillEffectBase
    {
        int cure;
        float effectPct;
        /// <summary>
        /// The splash damage for the current Release. It is recomputed on every call.
        /// </summary>
        int originHp;
        float distance;
        float sqrDis;

        bool isNormalSkill;
        SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect3020(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int propType = 0;
            int propFrom = 0;
            float propPct = 0;


            LitJson.JsonData jsonObj = data.jsonObject;
            if (jsonObj == null) return;

            LitJson.JsonData jsonVal = null;
            if (jsonObj.TryGetValue("effectNum", out jsonVal))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            if (jsonObj.TryGetValue("prop", out jsonVal))
            {
                propType = (int)jsonVal;
            }
            if (jsonObj.TryGetValue("propFrom", out jsonVal))
            {
                propFrom = (int)jsonVal;
            }
            if (jsonObj.TryGetValue("propPct", out jsonVal))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            if (jsonObj.TryGetValue("effectPct", out jsonVal))
            {
                effectPct = MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            if (jsonObj.TryGetValue("distance", out jsonVal))
            {
                // distance is evaluated at the skill's level and is the edge-to-edge reach used in
                // Release.
                distance = MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
                sqrDis = distance * distance;
            }
            // A skill of type 0 counts as a normal skill in the cure calculation.
            if ((int)belongSkill.localData.type == 0)
            {
                isNormalSkill = true;
            }
            // propFrom 0 reads the property from the sender and any other value reads it from the
            // owner. Example: effectNum 80, property 400 and propPct 0.3 give 200. The result is
            // floored at 1.
            cure = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, propType) * propPct);
            cure = Math.Max(1, cure);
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
            if (!base.Release()) return false;

            // Zero is passed for the last two arguments of the cure calculation.
            int finalCure = SOLRAZOBattleAssistFunction.GetFinalCure(TheBattle.battleManager, sender, owner, cure, isNormalSkill, ref hitType,
                data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, 0, 0);
            // The splash share is taken before finalCure gets its own adjustment. Example:
            // finalCure 400 and effectPct 0.25 give 100, and each value is then adjusted
            // separately.
            originHp = (int)(finalCure * effectPct);
            originHp += GetFinalDamageOrCureValue(originHp);
            finalCure += GetFinalDamageOrCureValue(finalCure);

            // The owner is healed before the splash, using the hit type returned by GetFinalCure.
            owner.OpreateHp(finalCure, sender, this, hitType, 3);

            List<SOLRAZOBattleRole> enemys = new List<SOLRAZOBattleRole>();
            List<SOLRAZOBattleRole> roles = TheBattle.battleManager.LiveInBattleNowRoles;
            for (int i = 0; i < roles.Count; i++)
            {
                // The edge distance is compared with distance, so the
                // reach is distance units.
                if (roles[i].battleType != owner.battleType && IXMENEX.StableMath.Vector3.Distance(owner.Position,roles[i].Position) - (owner.localData.radius + roles[i].localData.radius) < distance)
                {
                    enemys.Add(roles[i]);
                }
            }

            for (int i = 0; i < enemys.Count; i++)
            {
                // The owner and roles already at zero HP are skipped.
                if (enemys[i] == owner || enemys[i].CurrentHp <= 0) continue;
                // Every role in range takes the same fixed amount with hit type NORMAL. No
                // per-target roll is made.
                enemys[i].OpreateHp(-originHp, sender, this, SOLRAZOSkillEffectHitType.NORMAL, 2);
            }

            return true;
        }
    }
}
