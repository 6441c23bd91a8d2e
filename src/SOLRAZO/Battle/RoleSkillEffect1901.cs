/*
 * Physical hit on the owner with two optional follow-ups. The constructor fixes the base damage
 * and reads extra values at the levels of skills 1940 and 1920 when the sender has them. Release
 * deals the damage. When the owner has a TEMP_GABIGN_7 effect, it heals the sender from the
 * sender's missing HP. When the sender carries the TIANLINJUE mark, it splashes a share of the
 * damage onto the owner's living allies nearby.
 */
using System;
using System.Collections.Generic;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 普攻：对目标造成x伤害（普通物理伤害）；x = 使用角色的某项属性*n1
    /// 若使用者有天凛决标记，则目标周围范围内与目标同阵营的存活角色受到额外伤害，额外伤害 = 本次伤害*n2
    /// </summary>
    public class RoleSkillEffect1901 : SOLRAZORoleSkillEffectBase
    {
        private bool isNormalSkill;
        private int damage;
        private float effectPct;
        private float loseHpPct;//按使用者已损失生命比例回复生命的系数
        private float distance;//额外伤害范围
        private SOLRAZOSkillEffectHitType hitType;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="_sender">伤害来源者</param>
        public RoleSkillEffect1901(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;
            JsonData json = data.jsonObject;
            if (json == null)
                return;
            JsonData temp = null;
            if (json.TryGetValue("effectNum", out temp)) //a=系数的1阶函数y=kx+b
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
            if (json.TryGetValue("prop", out temp))
            {
                prop = (int)temp;
            }
            if (json.TryGetValue("propFrom", out temp))
            {
                propFrom = (int)temp;
            }
            if (json.TryGetValue("propPct", out temp))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
            
            // effectPct and distance are read at skill 1940's level; without that skill both stay
            // 0, so the splash below deals 0.
            SOLRAZORoleSkill s = sender.GetSkillById(1940);
            if (s != null)
            {
                if (json.TryGetValue("effectPct", out temp))
                {
                    effectPct = MathFormula.CalculateMathFormula1Value((string)temp, s.level);
                }
                if (json.TryGetValue("distance", out temp))
                {
                    distance = MathFormula.CalculateMathFormula1Value((string)temp, s.level);
                }
            }
            // loseHpPct is read at skill 1920's level; without that skill the heal below is
            // skipped.
            SOLRAZORoleSkill sss = sender.GetSkillById(1920);
            if (sss != null)
            {
                if (json.TryGetValue("loseHpPct", out temp))
                {
                    loseHpPct = MathFormula.CalculateMathFormula1Value((string)temp, sss.level);
                }
            }
            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                isNormalSkill = true;
            }
            // Example: effectNum 20, property 600 and propPct 1.2 give 740, clamped to at least 1;
            // a missing JSON leaves damage at 0.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            damage = Math.Max(1, damage);
        }

        public override void AddEventListener() { }

        public override void RemoveEventListener() { }

        public override void CheckIsTrigger(object[] args) { }

        public override bool Release()
        {
            if (!base.Release())
                return false;

            bool haveFinalDamage = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            // hitType is set by ref here and used for the hit on the owner.
            int finalDamage = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, haveFinalDamage);
            finalDamage += GetFinalDamageOrCureValue(finalDamage);
            owner.OpreateHp(-finalDamage, sender, this, hitType, 1);

            // Example for the heal: currentHpPersent 0.6, MaxHp 10000, loseHpPct 0.1 and
            // TreatStrengthen 1 give (1 - 0.6) * 10000 * 0.1 = 400; a sender at full HP gets 0 and
            // is skipped.
            if (owner.GetNumEffectByType((int)SOLRAZOSkillEffectType.TEMP_GABIGN_7) > 0 && loseHpPct > 0)
            {
                //目标有指定状态时，按使用者已损失生命比例为其回复生命
                int treatValue = (int)((1 - sender.currentHpPersent) * sender.FinalProperty[IXMENEX.PropertySys.PropType.MaxHp] * loseHpPct * sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.TreatStrengthen));
                if (treatValue > 0)
                {
                    sender.OpreateHp(treatValue, sender, this, SOLRAZOSkillEffectHitType.NORMAL, BattleDamageType.Cure);
                }
            }

            //使用者有天凛决标记时，对目标周围的角色造成额外伤害
            if (sender.HaveEffectMark(SOLRAZOEffectMarkType.TIANLINJUE))
            {
                // Uses finalDamage after the generic bonus: 740 * 0.5 gives 370.
                int extraDamage = (int)(finalDamage * effectPct);
                //选取目标范围内与目标同阵营的角色
                List<SOLRAZOBattleRole> defenders = new List<SOLRAZOBattleRole>();
                List<SOLRAZOBattleRole> all = TheBattle.battleManager.LiveInBattleNowRoles;
                for (int i = 0; i < all.Count; i++)
                {
                    // The gap is the centre distance minus both radii: centres 5 apart with radii
                    // 0.5 each give 4, which is inside a distance of 4.5. The owner itself passes
                    // this test and is filtered out below.
                    if (all[i].battleType == owner.battleType && IXMENEX.StableMath.Vector3.Distance(owner.Position, all[i].Position) - (owner.localData.radius + all[i].localData.radius) < distance)
                    {
                        defenders.Add(all[i]);
                    }
                }
                for (int i = 0; i < defenders.Count; i++)
                {
                    if (defenders[i] == owner || defenders[i].CurrentHp <= 0)//跳过主目标和已死亡角色
                        continue;
                    // Splash hits use the NORMAL hit type and skip the crit and final-damage steps
                    // that the main hit went through.
                    defenders[i].OpreateHp(-extraDamage, sender, this, SOLRAZOSkillEffectHitType.NORMAL, 1);
                }
            }
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
