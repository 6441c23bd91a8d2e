/*
 * Heals the sender by an amount built from a flat part and a scaled stat, run through the cure
 * formula. The constructor fixes the base cure once and, if the sender has the skill named by
 * skillId, raises fAddDamagePct by effectPct read at that skill's level. Release turns the base
 * into the final heal and applies it.
 */
using System;
using LitJson;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect5820 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZOSkillEffectHitType hitType;

        private bool isNormalSkill;


        private int skillId;

        /// <summary>
        /// Base heal, at least 1 once computed; 0 when the JSON is missing.
        /// </summary>
        private int cure;

        public RoleSkillEffect5820(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int propId = 0;
            int propFrom = 0;
            float propPct = 0;

            var json = data.jsonObject;

            if (json == null)
            {
                return;
            }

            JsonData _tmp1 = null;
            if (json.TryGetValue("effectNum", out _tmp1))
            {
                effectNum = (int) MathFormula.CalculateMathFormula1Value(_tmp1, this.belongSkill.level);
            }

            if (json.TryGetValue("prop", out _tmp1))
            {
                propId = (int) _tmp1;
            }

            if (json.TryGetValue("propFrom", out _tmp1))
            {
                propFrom = (int) _tmp1;
            }

            if (json.TryGetValue("propPct", out _tmp1))
            {
                propPct = MathFormula.CalculateMathFormula1Value(_tmp1, this.belongSkill.level);
            }

            // propFrom 0 takes the stat from sender, otherwise from owner. Example: effectNum 50,
            // stat 400 and propPct 0.25 give 150.
            this.cure = (int) (effectNum +
                               SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, propId) *
                               propPct);
            this.cure = Math.Max(1, this.cure);

            if (json.TryGetValue("skillId", out _tmp1))
            {
                this.skillId = (int) _tmp1;
            }

            // Runs even when skillId stayed 0 because the key is absent.
            SOLRAZORoleSkill checkSkill = sender.GetSkillById(skillId);
            if (checkSkill != null && json.TryGetValue("effectPct", out _tmp1))
            {
                // Adds to the inherited bonus rather than replacing it, at the level of
                // checkSkill, not belongSkill.
                fAddDamagePct+=MathFormula.CalculateMathFormula1Value(_tmp1, checkSkill.level);
            }


            if ((int) belongSkill.localData.type == 0)
            {
                isNormalSkill = true;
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
            if (!base.Release())
            {
                return false;
            }

          
            // hitType goes by ref and can be set by the formula, though the HP change below always
            // uses NORMAL.
            int target = SOLRAZOBattleAssistFunction.GetFinalCure(TheBattle.battleManager, sender, owner,
                cure, isNormalSkill, ref hitType,
                data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, 0, 0);
            
            target += GetFinalDamageOrCureValue(target);
            // The heal goes to sender, not owner; a positive amount raises HP.
            sender.OpreateHp(target, sender, this, SOLRAZOSkillEffectHitType.NORMAL, 3);

            return true;
        }
    }
}
