/*
 * Deals one hit of physical or magic damage to the owner when released. The constructor computes a
 * fixed base damage from a level-scaled flat amount plus a percentage of a property taken from
 * either the sender or the owner, and reads the damage kind and an optional mark type. Release
 * hands that base to the battle helper for the matching damage kind, adds the base class's
 * adjustment and subtracts the result from the owner's HP. Event hooks are empty, so only calls to
 * Release apply damage.
 */
using LitJson;
using System;
namespace SOLRAZO.Battle
{
    public class RoleSkillEffect10105 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Computed once in the constructor and never below 1. Property changes after creation do
        /// not alter it.
        /// </summary>
        private int finalDamage;
        private bool isMagic;
        private bool isNormalSkill;
        /// <summary>
        /// Mark type from the "markType" string. An unparsable string or "0" leaves the default.
        /// </summary>
        private SOLRAZOEffectMarkType markType;
        /// <summary>
        /// Passed by ref into the damage helpers, which fill it in. It is then forwarded to
        /// OpreateHp.
        /// </summary>
        private SOLRAZOSkillEffectHitType hitType;
        public RoleSkillEffect10105(int _id,
            SOLRAZOBattleRole _sender,
            SOLRAZOBattleRole _owner,
            SOLRAZORoleSkill _belongSkill,
            OneBattle _battle,
            SOLRAZORoleSkillEffectData _data)
            : base(_id, _sender, _owner, _belongSkill, _battle, _data)
        {
            int effectNum = 0, prop = 0,propFrom = 0,tmpFinalDamage = 0;
            float propPct = 0;
            JsonData jd = data.jsonObject;
            if (jd == null)
            {
                return;
            }
            JsonData tmpJsonData = null;
            if (jd.TryGetValue("effectNum", out tmpJsonData))
            {
                // effectNum and propPct are formulas evaluated at the owning skill's level.
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)tmpJsonData, belongSkill.level);
            }
            if (jd.TryGetValue("prop", out tmpJsonData))
            {
                prop = (int)tmpJsonData;
            }
            if (jd.TryGetValue("propFrom", out tmpJsonData))
            {
                propFrom = (int)tmpJsonData;
            }
            if (jd.TryGetValue("propPct", out tmpJsonData))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)tmpJsonData, belongSkill.level);
            }
            if (jd.TryGetValue("markType", out tmpJsonData))
            {
                int testType = 0;
                if (int.TryParse((string)tmpJsonData, out testType) && testType != 0)
                {
                    markType = (SOLRAZOEffectMarkType)testType;
                }
            }

            if (jd.TryGetValue("isMagic", out tmpJsonData))
            {
                isMagic = ((int)tmpJsonData > 0);
            }
            // A skill whose local type is 0 counts as a normal skill for the damage helpers.
            if ((int)belongSkill.localData.type == 0)
                isNormalSkill = true;
            // A propFrom of 0 reads the property from the sender, and any other value reads it
            // from the owner. For example, effectNum 100, a property value of 500 and propPct 0.2
            // give 100 + 500*0.2 = 200. A zero or negative result is raised to 1 on the next line.
            tmpFinalDamage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            finalDamage = Math.Max(1, tmpFinalDamage);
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
            bool defEffMakeActive = false;
            // defEffMakeActive is true only when a mark type is configured and the owner currently
            // carries at least one mark of that type. The helper is then given data.markType, not
            // this field.
            if(markType != SOLRAZOEffectMarkType.NONE)
            {
                defEffMakeActive = (owner.GetEffectMarkNum(markType) > 0);
            }
            int finalHurt = 0;
            if (isMagic)
            {
                finalHurt = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, finalDamage, isNormalSkill,ref hitType, data.markType, defEffMakeActive, fAddskillCritPct, false);
                // GetFinalDamageOrCureValue returns an extra amount based on the helper's result,
                // and that amount is added on top before HP is reduced.
                finalHurt += GetFinalDamageOrCureValue(finalHurt);
                // The trailing 2 is the code this effect passes for magic damage. The physical
                // branch passes 1.
                owner.OpreateHp(-finalHurt, sender, this, hitType, 2);
            }
            else
            {
                finalHurt = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, finalDamage, isNormalSkill, ref hitType, data.markType, defEffMakeActive, fAddskillCritPct, false);
                finalHurt += GetFinalDamageOrCureValue(finalHurt);
                owner.OpreateHp(-finalHurt, sender, this, hitType, 1);
            }
            
            return true;
        }
    } 
}
