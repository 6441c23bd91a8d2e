/// <summary>
/// Hero property ids as the equipment, soul-sea and skill tables give them ("property_type").
/// Each flat property has a percent partner that scales the base value.
/// </summary>
public enum PropertyType
{
    ATTACK = 1,             //攻击
    ARMOR = 2,              //护甲
    MAGIC = 3,              //法术
    HP = 4,                 //生命
    MAGIC_ANTI = 5,         //法抗
    HIT = 6,                //命中
    DODGE = 7,              //闪避
    CRIT = 8,               //暴击
    ANTI_CRIT = 9,          //抗暴
    EFFECT_HIT = 10,        //效果命中
    EFFECT_ANTI = 11,       //效果抵抗
    CRIT_MULTIPLE = 12,     //暴击伤害倍数

    ATTACK_PERCENT = 101,
    ARMOR_PERCENT = 102,
    MAGIC_PERCENT = 103,
    HP_PERCENT = 104,
    MAGIC_ANTI_PERCENT = 105,
    HIT_PERCENT = 106,
    DODGE_PERCENT = 107,
    CRIT_PERCENT = 108,
    ANTI_CRIT_PERCENT = 109,
}
