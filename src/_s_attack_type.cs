/// <summary>
/// 攻击类型
/// </summary>
public static class _s_attack_type
{
    /// <summary>
    /// Attack formula ids; together with the defence types, they select the damage formula.
    /// </summary>
    public const int magic_attack = 1;//魔法的伤害公式
    public const int Pierce_attack = 2;//无视物防的公式
    public const int normal_attack = 3;//物理的伤害公式
    public const int siege_attack = 4;//破防的物理伤害公式
    public const int hero_attack = 5;//对英雄造成的破防物理伤害
}
