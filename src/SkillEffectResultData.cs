using UnityEngine;

public class SkillEffectResultData
{
    /// <summary>
    /// 所属的skilldata 为了回溯拿到释放者的属性
    /// </summary>
    public SkillData belong_data;

    /// <summary>
    /// 召唤宠物配置表
    /// </summary>
    public MonsterData call_pet_data;

    /// <summary>
    /// 技能数量
    /// </summary>
    public int skill_num { get; set; }
    /// <summary>
    /// Value before any level scaling, kept next to skill_num.
    /// </summary>
    public int init_skill_num { get; set; }

    /// <summary>
    /// 技能数量的百分比
    /// </summary>
    public float skill_percent { get; set; }
    public float init_skill_percent { get; set; }

    /// <summary>
    /// 技能公式
    /// </summary>
    public int formula_type { get; set; }

    /// <summary>
    /// 基础伤害类型
    /// </summary>
    public int damage_type { get; set; }

    /// <summary>
    /// 是否可以暴击
    /// </summary>
    public int crit_type { get; set; }

    /// <summary>
    /// 召唤宠物上限
    /// </summary>
    public int call_pet_max { get; set; }

    /// <summary>
    /// 单次召唤宠物数量
    /// </summary>
    public int one_call_pet_count { get; set; }

    /// <summary>
    /// 效果类型ID
    /// </summary>
    public int effect_type { get; set; }

    /// <summary>
    /// 最终召唤的宠物ID
    /// </summary>
    public int final_call_pet_id { get; set; }

    /// <summary>
    /// 技能Id
    /// </summary>
    public int skill_id { get; set; }

    /// <summary>
    /// 宠物针对英雄的属性加成
    /// </summary>
    public float hero_add_coefficient { get; set; }

    /// <summary>
    /// Value before scaling, kept next to hero_add_coefficient.
    /// </summary>
    public float init_hero_add_coefficient { get; set; }
    /// <summary>
    /// 宠物存在时间
    /// </summary>
    public float keep_pet_time { get; set; }

    /// <summary>
    /// 宠物召唤位置坐标偏移 (x,z)
    /// </summary>
    public float[] pet_pos_offset { get; set; }

    /// <summary>
    /// 宠物召唤位置类型  （原地、法师身前、火柱圆心、自定义坐标...）
    /// </summary>
    public int pet_pos_type { get; set; }
    /// <summary>
    /// 效果数值
    /// </summary>
    public string effect_paras { get; set; }

    public int result_id { get; set; }

    /// <summary>
    /// 条件
    /// </summary>
    public string condition { get; set; }

    /// <summary>
    /// 条件参数
    /// </summary>
    public string con_paras { get; set; }

    /// <summary>
    /// 行为参数
    /// </summary>
    public string action_paras { get; set; }

    /// <summary>
    /// Has an empty body and loads nothing.
    /// </summary>
    public void GetAllDataFromSql(int id, SkillData _s_data)
    {

    }
}
