using UnityEngine;

public class SkillEffectData
{
    /// <summary>
    /// 效果方向
    /// </summary>
    public int range_dir { get; set; }

    /// <summary>
    /// 是否是触发技效果
    /// </summary>
    public int is_trigger_effect { get; set; }

    /// <summary>
    /// 与技能效果相关联的buff
    /// </summary>
    public int buffId;

    /// <summary>
    /// 技能效果结算流程
    /// </summary>
    public SkillEffectResultData skillEffectResult;

	/// <summary>
	/// 受击特效
	/// </summary>
	public fb.SFEffectTR[] hit_effect;

    /// <summary>
    /// 受击音效
    /// </summary>
    public string hit_audio;

    /// <summary>
    /// 召唤音效
    /// </summary>
    public string call_audio;

    /// <summary>
    /// 召唤弹道特效
    /// </summary>
    public fb.SFEffectTR call_effect;

    /// <summary>
    /// 施放条件的特殊描述
    /// </summary>
    public string special_des;

    /// <summary>
    /// 伤害飘字的积分表
    /// </summary>
    public int hurtNumType;

    /// <summary>
    /// 技能效果Id
    /// </summary>
    public int effectId;

    /// <summary>
    /// 所属技能效果等级
    /// </summary>
    public int belong_skill_level;

    /// <summary>
    /// 所属技能id
    /// </summary>
    public int belong_skill_id;

    /// <summary>
    /// 触发几率
    /// </summary>
    public float effect_active_probability;

    /// <summary>
    /// Has an empty body: calling it fills none of the fields.
    /// </summary>
    public void GetAllDataFromSql(int id, SkillData _s_data)
    {

    }
}
