/*
 * Deals physical or magic damage to the owner and then splashes a fixed share of it onto other
 * living roles on the owner's side. Config read at construction sets the base damage, the splash
 * fraction, the damage kind and the area. The area is a circle when distance is positive and
 * otherwise an axis-aligned rectangle centered on the owner. Splash hits skip the damage formula
 * and always use the NORMAL hit type. It registers no listeners.
 */
namespace SOLRAZO.Battle
{
    using System.Collections.Generic;
    using IXMENEX.StableMath;
    using IXMENEX.PropertySys;
    using LitJson;

    /// <summary>
    /// 角色技能效果0006;对目标造成伤害并波及其周围的同阵营角色;
    /// </summary>
    public class RoleSkillEffect0006 : SOLRAZORoleSkillEffectBase
    {
        public int _id;

        int damage = 0; //106
        /// <summary>
        /// This is the fraction of the main target's final damage that each splashed role takes.
        /// </summary>
        float effectPct = 0; 

        /// <summary>
        /// Recomputed on every Release, before the main hit is applied.
        /// </summary>
        int originHp;
        
        //技能生效范围
        float distance = 0;
        float length = 0;
        float width = 0;

        bool isNormalSkill;
        bool isMagic;
        SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect0006(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;//相加属性归属，0施法者属性，1目标属性
            float propPct = 0;

            JsonData p_json = data.jsonObject;
            if (p_json == null)
            {
                return;
            }

            JsonData value = null;
            if (p_json.TryGetValue("effectNum", out value))
            {
                effectNum =  (int)MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            if (p_json.TryGetValue("prop", out value))
            {
                prop = (int)value;
            }
            if (p_json.TryGetValue("propFrom", out value))
            {
                propFrom = (int)value;
            }
            if (p_json.TryGetValue("propPct", out value))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            if (p_json.TryGetValue("effectPct", out value))
            {
                effectPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }

            if (p_json.TryGetValue("distance", out value))
            {
                distance = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            if (p_json.TryGetValue("length", out value))
            {
                length = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            if (p_json.TryGetValue("width", out value))
            {
                width = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }

            if (p_json.TryGetValue("isMagic", out value))
            {
                // Any positive integer selects magic damage; a missing key or zero keeps it
                // physical.
                isMagic = (int)value > 0;
            }

            if ((int)belongSkill.localData.type == 0)
            {
                isNormalSkill = true;
            }

            // Same base formula as the single-target effects: a flat amount plus a property times
            // a percentage, floored at 1 unless the JSON is null.
            damage = (int)(effectNum +
                SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            damage = System.Math.Max(1, damage);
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
            if (!base.Release()) //不能触发技能效果释放;判定规则0号视为需要检测技能效果释放次数;
            {
                return false;
            }

            bool ignoreHitpct = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE
                 || data.markType == SOLRAZOEffectMarkType.BLEEDING
                 || data.markType == SOLRAZOEffectMarkType.FIRING
                 || data.markType == SOLRAZOEffectMarkType.POISON;
            int baseDamage = 0;
            // This is 1 for physical and 2 for magic, and it goes to the main hit and to every
            // splash hit.
            int fx_type = 1;
            if (isMagic)
            {
                baseDamage = (int)SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType
                    , data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct
                    , ignoreHitpct);
                fx_type = 2;
            }
            else
            {
                baseDamage = (int)SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType
                , data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct
                , ignoreHitpct);
            }
            baseDamage += GetFinalDamageOrCureValue(baseDamage);
            // Example: a final damage of 400 with effectPct 0.25 deals 100 to each role in the
            // area.
            originHp = (int)(baseDamage * effectPct);
            owner.OpreateHp(-baseDamage, sender, this, hitType, fx_type);


            // Only roles whose battleType matches the owner's are collected, which is the target's
            // own side.
            List<SOLRAZOBattleRole> roles = new List<SOLRAZOBattleRole>();
            List<SOLRAZOBattleRole> allLiveInBattleRoles = TheBattle.battleManager.LiveInBattleNowRoles;
            for (int i = 0; i < allLiveInBattleRoles.Count; i++)
            {
                if (allLiveInBattleRoles[i].battleType == owner.battleType)
                    roles.Add(allLiveInBattleRoles[i]);
            }

            //圆形范围伤害
            if (distance > 0.0001)
            {
                for (int i = 0; i < roles.Count; i++)
                {
                    // The owner was already hit above, and roles with no HP left are skipped.
                    if (roles[i] == owner || roles[i].CurrentHp <= 0)
                        continue;

                    // The gap is measured edge to edge. For example, centers 5 apart with radii 1
                    // and 0.5 leave a gap of 3.5, which is inside a distance of 4.
                    if (Vector3.Distance(owner.Position, roles[i].Position) - (owner.localData.radius + roles[i].localData.radius) < distance)
                    {
                        roles[i].OpreateHp(-originHp, sender, this, SOLRAZOSkillEffectHitType.NORMAL, fx_type);
                    }
                }
            }
            else
            {
                //真实的矩形伤害，去掉半径后判断长宽是否在范围内
                for (int i = 0; i < roles.Count; i++)
                {
                    if (roles[i] == owner || roles[i].CurrentHp <= 0)
                        continue;

                    // Only the other role's radius is taken off. The offsets are doubled to
                    // compare them with the full length and width. Example: owner x 0, other x 3,
                    // radius 1 gives _x 2, which is inside only if length is above 4.
                    float _x = System.Math.Abs(owner.Position.x - roles[i].Position.x) - roles[i].localData.radius;
                    float _z = System.Math.Abs(owner.Position.z - roles[i].Position.z) - roles[i].localData.radius;

                    if (_x * 2 < length && _z * 2 < width)
                    {
                        roles[i].OpreateHp(-originHp, sender, this, SOLRAZOSkillEffectHitType.NORMAL, fx_type);
                    }
                }
            }
            return true;
        }
    }
}
