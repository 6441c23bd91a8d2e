/*
 * Kills the owner outright, then deals one magic damage amount to other living roles on the
 * owner's side near the owner. The base comes from config at construction. Release runs the magic
 * pipeline once against the owner and applies that single result to every role hit. The area is a
 * circle or a box around the owner, chosen by which of range1 and range2 are positive.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect2005710 : SOLRAZORoleSkillEffectBase
    {
        private int damage;
        private SOLRAZOSkillEffectHitType hitType;
        /// <summary>
        /// Circle radius when range2 is 0. Otherwise the full box size along x.
        /// </summary>
        private float range1;
        /// <summary>
        /// Full box size along z. A value of 0 selects the circle shape.
        /// </summary>
        private float range2;

        public RoleSkillEffect2005710(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {

            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;
            LitJson.JsonData json = data.jsonObject;
            if (json == null) return;
            LitJson.JsonData tmp = null;
            if (json.TryGetValue("effectNum", out tmp)) effectNum = (int)SOLRAZO.Battle.MathFormula.CalculateMathFormula1Value((string)tmp, belongSkill.level);
            if (json.TryGetValue("prop", out tmp)) prop = (int)tmp;
            if (json.TryGetValue("propFrom", out tmp)) propFrom = (int)tmp;
            if (json.TryGetValue("propPct", out tmp)) propPct = (float)MathFormula.CalculateMathFormula1Value((string)tmp, belongSkill.level);
            if (json.TryGetValue("range1", out tmp)) range1 = (float)tmp;
            if (json.TryGetValue("range2", out tmp)) range2 = (float)tmp;

            // propFrom 0 reads the property from the sender, and any other value reads it from the
            // owner. The result is clamped to at least 1.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * (propPct));
            damage = Math.Max(1, damage);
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

            bool isDot = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;

            // Computed with the owner as the damage target and with isNormalSkill false, before
            // the owner dies. Every target below takes this same value.
            int temp = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, damage, false, ref hitType,
                data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isDot);
            temp += GetFinalDamageOrCureValue(temp);

            // Repeats while HP is still positive. Each pass removes the current HP plus 10, tagged
            // with damage type 5.
            while (owner.CurrentHp > 0)
            {
                owner.OpreateHp(-owner.CurrentHp - 10, sender, this, hitType, 5);
            }

            List<SOLRAZOBattleRole> temList = TheBattle.battleManager.LiveInBattleNowRoles;
            List<SOLRAZOBattleRole> enemyList = new List<SOLRAZOBattleRole>();
            for (int i = 0; i < temList.Count; i++)
            {
                // Collects roles on the owner's own side. The list is named enemyList, but the
                // test is equality of battleType.
                if (temList[i].battleType == owner.battleType)
                {
                    enemyList.Add(temList[i]);
                }
            }

            List<SOLRAZOBattleRole> targetList = new List<SOLRAZOBattleRole>();
            // Circle case: distance from the owner minus the target's radius. For example, 5 away
            // with radius 1 gives 4, which is hit when range1 is at least 4.
            if (range2 == 0 && range1 > 0)
            {
                for (int i = 0; i < enemyList.Count; i++)
                {
                    // Skips the owner and any role already at zero HP.
                    if (enemyList[i] == owner || enemyList[i].CurrentHp <= 0) continue;
                    float distance = IXMENEX.StableMath.Vector3.Distance(enemyList[i].Position, owner.Position) - enemyList[i].localData.radius;
                    if(range1 >= distance)
                    {
                        targetList.Add(enemyList[i]);
                    }
                }
            }
            else if (range1 > 0 && range2 > 0)
            {
                for (int i = 0; i < enemyList.Count; i++)
                {
                    if (enemyList[i] == owner || enemyList[i].CurrentHp <= 0) continue;
                    float distanceZ = Math.Abs(owner.Position.x - enemyList[i].Position.x) - enemyList[i].localData.radius;
                    float distanceX = Math.Abs(owner.Position.z - enemyList[i].Position.z) - enemyList[i].localData.radius;
                    if(distanceZ * 2 < range1 && distanceX * 2 < range2)
                    {
                        targetList.Add(enemyList[i]);
                    }
                }
            }


            for(int i=0; i<targetList.Count; i++){
                // Tagged as magic damage. hitType is the value the pipeline set by ref against the
                // owner.
                targetList[i].OpreateHp(-temp, sender, this, hitType, BattleDamageType.Magic);
            }

            return true;
        }
    }


}
