/// <summary>
/// s_equip 装备属性类型
/// </summary>
public static class _s_equip_attr_type{
    /// <summary>
    /// 2xx codes are army-wide stats and 3xx codes are per-unit stats.
    /// </summary>
    public const int army_attack = 201;//兵团攻击
    public const int army_attack_percent = 202;//兵团攻击%
    public const int army_ability_power = 204;//兵团魔攻
    public const int army_hit_point = 209;//兵团hp
    public const int army_hit_point_percent = 210;//兵团hp%
    public const int army_armor = 211;//兵团物理防御
    public const int army_armor_percent = 212;//兵团物理防御%
    public const int army_anti_magic = 214;//兵团魔防
    public const int army_physic_absorb_percent = 225;//兵团物吸
    public const int army_ability_power_percent = 226;//兵团魔吸
    /// <summary>
    /// The 3xx values match _s_army_tree_type, but pre_anti_magic is named pre_magic_resistence
    /// there.
    /// </summary>
    public const int pre_attack = 301;//攻击
    public const int pre_attack_percent = 302;//攻击%
    public const int pre_ability_power = 304;//魔攻
    public const int pre_hit_point = 309;//生命值
    public const int pre_hit_point_percent = 310;//生命值%
    public const int pre_armor = 311;//物防
    public const int pre_armor_percent = 312;//物防%
    public const int pre_anti_magic = 314;//魔抗
    public const int pre_physic_absorb = 316;//物吸
    public const int pre_anti_stun = 317;//晕眩抗性
    /// <summary>
    /// 316 and 326 both carry the comment 物吸; 326 is the percent form.
    /// </summary>
    public const int pre_physic_absorb_percent = 326;//物吸
    public const int pre_ability_power_percent = 327;//魔吸
}
