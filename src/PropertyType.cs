/// <summary>
/// Hero property ids as the equipment, soul-sea and skill tables give them ("property_type"):
/// the ids of CommonFunction.GetValDataByStar and SkillData (101-117; the percent partners 201-209).
/// </summary>
public enum PropertyType
{
    ATTACK = 101,           //攻击
    MAGIC = 102,            //法术
    ARMOR = 103,            //护甲
    MAGIC_ANTI = 104,       //法抗
    HP = 105,               //生命
    HIT = 106,              //命中
    DODGE = 107,            //闪避
    CRIT = 108,             //暴击
    ANTI_CRIT = 109,        //抗暴
    CRIT_MULTIPLE = 110,    //暴击伤害倍数
    EFFECT_HIT = 116,       //效果命中
    EFFECT_ANTI = 117,      //效果抵抗

    ATTACK_PERCENT = 201,
    MAGIC_PERCENT = 202,
    ARMOR_PERCENT = 203,
    MAGIC_ANTI_PERCENT = 204,
    HP_PERCENT = 205,
    HIT_PERCENT = 206,
    DODGE_PERCENT = 207,
    CRIT_PERCENT = 208,
    ANTI_CRIT_PERCENT = 209,
}
