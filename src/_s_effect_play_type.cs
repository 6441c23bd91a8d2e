/// <summary>
/// s_effect_common 中的play_type型
/// </summary>
public static class _s_effect_play_type
{
    /// <summary>
    /// These are play_type values read from s_effect_common.
    /// </summary>
    public const int point = 1;//原地创建
    public const int line = 2;//沿直线前进
    public const int arc = 3;//弧线抛物线
    public const int ptp = 4;//投射物
    public const int chain = 5;//连锁弧线
    public const int fadeArc = 6;//抛物线淡入特效
    public const int randSix = 7;//46个随机投射
    public const int cureChain = 8;//连锁治疗
    public const int repeateArc = 9;//循环弧线
    public const int repeatePtp = 10;//循环投射物
    public const int storm = 11;//扇形弧线
    public const int dragon = 12;//龙形纵列投射物
    public const int spiritBind = 13;//纵列直线
    public const int targetsPoint = 14;//指定位置特效
    /// <summary>
    /// center only applies when the trigger time is j3 and the effect is an explosion.
    /// </summary>
    public const int center = 15;//必须是触发时间在j3的特效，并且是爆炸特效
    public const int halsPtp = 16;//正反纵列（一正一反）
    public const int arrowRain = 17;//箭雨
}
