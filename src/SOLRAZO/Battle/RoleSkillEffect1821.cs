/*
 * Heals the owner by a fixed amount read as an integer from jsonString. For NORMAL skills the
 * amount is finalised through GetFinalCure at construction, so any crit is rolled once, then.
 * Release adds the generic bonus and heals with a NORMAL hit type.
 */
using System;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 治愈
    /// </summary>
    public class RoleSkillEffect1821 : SOLRAZORoleSkillEffectBase
    {
        private int finalCure;
        private bool isNormalSkill;
        private SOLRAZOSkillEffectHitType hitType;
        public RoleSkillEffect1821(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int pureCure = 0;
            // "200" gives 200, "-5" is lifted to 1, and text that fails to parse leaves finalCure
            // at 0.
            if (int.TryParse(data.jsonString, out pureCure))
            {
                finalCure = Math.Max(1, pureCure);
            }
            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                isNormalSkill = true;
                finalCure = SOLRAZOBattleAssistFunction.GetFinalCure(TheBattle.battleManager, sender, owner, finalCure, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE);
            }
        }
        public override void AddEventListener() { }

        public override void RemoveEventListener() { }

        public override void CheckIsTrigger(object[] args) { }

        public override bool Release()
        {
            if (!base.Release())
                return false;
            int finalCureValue = finalCure + GetFinalDamageOrCureValue(finalCure);
            // The hitType set in the constructor is not passed on; this heal is always applied as
            // NORMAL.
            owner.OpreateHp(finalCureValue, sender, this, SOLRAZOSkillEffectHitType.NORMAL, BattleDamageType.Cure);
            return true;
        }
    }
}
