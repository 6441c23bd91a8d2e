using UnityEngine;

/// <summary>
/// 部分类型为预留字段
/// </summary>
public static class _s_army_tree_type
{
    /// <summary>
    /// Bands: 1 to 2 unlock steps, 1xx skill and pet-absorb values, 2xx cost and CD reductions, 3xx
    /// stat bonuses.
    /// </summary>
    public const int star_up = 1;//升星
    public const int open_skill = 2;//开启技能
    public const int skill_level = 101;//技能等级
    /// <summary>
    /// 326 and 327 sit ahead of 102 in the file, but they belong to the 3xx band.
    /// </summary>
    public const int pre_physic_absorb_percent= 326;//物理吸收
    public const int pre_ability_power_percent = 327;//魔法吸收
    public const int skill_CD = 102;//技能CD
    public const int reduce_cost = 201;//减少消耗
    public const int reduce_cd = 202;//减少兵种CD
    public const int reduce_food = 203;//减少耗粮
    public const int pre_attack = 301;//攻击
    public const int pre_attack_percent = 302;//攻击%
    public const int pre_attack_speed = 303;//攻速
    public const int pre_ability_power = 304;//魔攻
    public const int pre_magic_speed = 305;//魔速
    public const int pre_range = 306;//攻击距离
    public const int pre_critical = 307;//暴击
    public const int pre_hit_rate = 308;//命中
    public const int pre_hit_point = 309;//生命值
    public const int pre_hit_point_percent = 310;//生命值%
    public const int pre_armor = 311;//物防
    public const int pre_armor_percent = 312;//物防%
    public const int pre_anti_critical = 313;//抗暴
    public const int pre_magic_resistence = 314;//魔法防御
    public const int pre_dodge = 315;//闪避
    public const int pre_physic_absorb = 316;//物理吸收
    public const int pre_anti_stun = 317;//抗晕
    public const int pre_anti_silence = 318;//抗沉默
    public const int pre_anti_dot = 319;//抗紫晕
    public const int pre_anti_weak = 320;//抗虚弱
    public const int pre_stun = 321;//晕
    public const int pre_silence = 322;//沉默
    public const int pre_dot = 323;//紫晕
    public const int pre_weak = 324;//虚弱
    /// <summary>
    /// ctit_rate is 325, so 3xx codes in this file are not in ascending order.
    /// </summary>
    public const int ctit_rate = 325;//暴击伤害
    public const int pre_critical_power = 328;//暴击加伤
    public const int pre_anti_critical_power = 329;//暴击减伤
    public const int pre_dodge_power = 330;//闪避加伤
    public const int pre_hit_rate_power = 331;//未命加伤
    public const int pre_anti_magic_power = 332;//无视魔抗加伤
    /// <summary>
    /// Pet absorb codes 111 to 116 share the 1xx band with skill_level and skill_CD.
    /// </summary>
    public const int pet_attack = 111;//仆人攻击吸收
    public const int pet_ability_power = 112;//仆人法系吸收
    public const int pet_armor = 113;//仆人物抗吸收
    public const int pet_hp = 114;//仆人HP吸收
    public const int pet_magic_resistence = 115;//仆人魔抗吸收
    public const int pet_physic_absorb = 116;//仆人物吸吸收
}
