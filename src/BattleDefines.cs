/*
 * Integer codes for damage kinds and for property coefficient kinds, held as const fields; C#
 * copies const values into every caller at compile time, so changing a number needs all users
 * rebuilt.
 */
using UnityEngine;


//伤害类型
public class BattleDamageType
{
    public const int Physcis = 1;    //物理伤害
    public const int Magic   = 2;    //魔法伤害
    public const int Cure    = 3;    //治疗
    public const int Shield  = 4;    //护盾
    public const int actual  = 5;    //真实伤害
    public const int DarkChain  = 6;    //黑暗链

    public const int NoneMitigate = 7;    //不受减伤修正伤害类型
    public const int NoneFloatMitigate = 8;     //不受浮动修正伤害类型

    public const int vampire = 9;    //吸血护盾
}

//属性系数类型
public class PropertyCoefficentType
{
    public const int Physics = 1;
    public const int Magic = 2;
    public const int Crit = 3;
    public const int Damage = 4;
    public const int HitCorrect = 5;
}
