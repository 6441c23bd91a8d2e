/*
 * Computes a damage or heal value once, in the constructor, and applies it to the owner when
 * released. Base damage comes from effectNum plus a scaled property of the owner, the sender or
 * the sender's caller, and canCrit becomes a forceCrit value. damageType then selects the
 * physical, magic, cure or actual formula; its result plus GetFinalDamageOrCureValue is stored in
 * finalDamage together with the matching report type. Release only passes that stored value to
 * OpreateHp, positive for cures and negative otherwise, so every random roll and property read
 * happens at construction.
 */
using System;
using LitJson;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    //不可由技能触发立即具象 由效果触发立即具象 
    public class RoleSkillEffect0069 : SOLRAZORoleSkillEffectBase
    {
        private bool isNormalSkill;
        private int damage;
        private SOLRAZOSkillEffectHitType hitType;

        private int damageType;//1物理伤害 2魔法伤害 其他直接伤害
        /// <summary>
        /// Defaults to actual and is replaced by the formula branch chosen in the constructor;
        /// OpreateHp receives it as the report type.
        /// </summary>
        private int battleDamageType;//发送给战报信息中的伤害类型
        private int canCritState;//暴击状态修正
        private int finalDamage;
        public RoleSkillEffect0069(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;//直接伤害基值
            int prop = 0;//基值引用的基础属性
            int propFrom = 0;//属性来源
            float propPct = 0;//属性系数
            // Set before the JSON check, so an effect with no config still reports as actual
            // damage.
            battleDamageType = BattleDamageType.actual;
            JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;
            JsonData jd = null;
            if (jsonData.TryGetValue("effectNum", out jd))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)jd, this.belongSkill.level);
            }
            if (jsonData.TryGetValue("prop", out jd))
            {
                prop = (int)jd;
            }
            if (jsonData.TryGetValue("propFrom", out jd))
            {
                propFrom = (int)jd;
            }
            if (jsonData.TryGetValue("propPct", out jd))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)jd, this.belongSkill.level);
            }
            if (this.belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                this.isNormalSkill = true;
            }

            if (jsonData.TryGetValue("damageType", out jd))
            {
                int.TryParse((string)jd, out this.damageType);
            }

            if(jsonData.TryGetValue("canCrit",out jd))
            {
                int.TryParse((string)jd, out this.canCritState);
            }
            // propFrom 1 reads the owner; 2 reads the sender's caller when it exists and is alive,
            // otherwise the sender; any other value reads the sender.
            switch (propFrom)
            {
                //属性来源生效者自身
                case 1:
                    this.damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(this.owner, prop) * propPct);
                    break;
                //属性来源效果来源者（召唤者）
                case 2:                  
                    // Example: a sender whose caller has died falls back to its own property.
                    if (this.sender.caller != null && this.sender.caller.IsLive)
                        this.damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(this.sender.caller, prop) * propPct);
                    else
                        this.damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(this.sender, prop) * propPct);
                    break;
                //属性来源效果施加者
                default:
                    this.damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(this.sender, prop) * propPct);
                    break;
            }            
            ///攻击最小为1
            damage = Math.Max(1, damage);

            bool isHitPress = this.data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || this.data.markType == SOLRAZOEffectMarkType.BLEEDING || this.data.markType == SOLRAZOEffectMarkType.FIRING || this.data.markType == SOLRAZOEffectMarkType.POISON;
            // canCrit 0, which is also the value when the key is missing, maps to -1; 2 maps to 1;
            // any other value leaves 0.
            float forceCrit = 0;
            switch(canCritState)
            {
                case 0:
                    forceCrit = -1;
                    break;
                case 2:
                    forceCrit = 1;
                    break;
            }
            switch (this.damageType)
            {
                case 1:                    
                    this.finalDamage = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(this.TheBattle.battleManager, this.sender, this.owner, damage,  isNormalSkill, ref hitType,this.data.markType, this.data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, forceCrit, isHitPress);
                    this.finalDamage += GetFinalDamageOrCureValue(finalDamage);
                    this.battleDamageType = BattleDamageType.Physcis;
                    break;
                case 2:
                    this.finalDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(this.TheBattle.battleManager, this.sender, this.owner, damage,  isNormalSkill, ref hitType, this.data.markType, this.data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, forceCrit, isHitPress);
                    this.finalDamage += GetFinalDamageOrCureValue(finalDamage);
                    this.battleDamageType = BattleDamageType.Magic;
                    break;
                case 3:
                    // The cure formula gets 0 as its last argument instead of isHitPress.
                    this.finalDamage = SOLRAZOBattleAssistFunction.GetFinalCure(this.TheBattle.battleManager, this.sender, this.owner, damage, isNormalSkill,ref hitType, this.data.markType, this.data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, forceCrit, 0);
                    this.finalDamage += GetFinalDamageOrCureValue(finalDamage);
                    this.battleDamageType = BattleDamageType.Cure;
                    break;
                default:
                    this.finalDamage = SOLRAZOBattleAssistFunction.GetFinalActualDamage(this.TheBattle.battleManager, this.sender, this.owner, damage, isNormalSkill, ref hitType, this.data.markType, this.data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, forceCrit, isHitPress);
                    this.finalDamage += GetFinalDamageOrCureValue(finalDamage);
                    this.battleDamageType = BattleDamageType.actual;
                    break;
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
            // With no JSON the constructor returns early and leaves finalDamage at 0, so Release
            // then changes HP by zero.
            bool validSkill = base.Release();
            if (!validSkill)
                return false;

            // Only damageType 3 heals; every other value, including 0 from a missing key, is
            // applied as damage.
            switch(this.damageType)
            {
                case 3:
                    this.owner.OpreateHp(this.finalDamage, this.sender, this, this.hitType, this.battleDamageType);
                    break;
                default:
                    this.owner.OpreateHp(-this.finalDamage, this.sender, this, this.hitType, this.battleDamageType);
                    break;
            }
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
