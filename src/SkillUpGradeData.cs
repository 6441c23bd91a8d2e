using UnityEngine;

public class SkillUpGradeData
{
    /// <summary>
    /// 效果数量
    /// </summary>
    public float skill_number { get; set; }

    /// <summary>
    /// 英雄配置表id
    /// </summary>
    public int army_tree_id { get; set; }

    /// <summary>
    /// 效果的百分比
    /// </summary>
    public float skill_per_num { get; set; }

    /// <summary>
    /// 效果对武将的附加系数
    /// </summary>
    public float hero_add_coefficient { get; set; }

    /// <summary>
    /// 持续时间
    /// </summary>
    public float keep_time { get; set; }

    /// <summary>
    /// 动作空档时间
    /// </summary>
    public float action_blank { get; set; }

    /// <summary>
    /// 技能cd
    /// </summary>
    public float skill_cd_f { get; set; }

    /// <summary>
    /// 技能触发率
    /// </summary>
    public float trigger_probability { get;set; }

    /// <summary>
    /// 技能升级效果id
    /// </summary>
    public int effect_id { get; set; }
}
