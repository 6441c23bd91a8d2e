using UnityEngine;
using System.Collections.Generic;

public class SkillArtData
{
    /// <summary>
    /// 释放音效
    /// </summary>
    public string[] start_audio;

    /// <summary>
    /// 技能动画
    /// </summary>
    public AnimationData skillAnim;

    /// <summary>
    /// 起手特效
    /// </summary>
    public fb.SFEffectTR release_effect;

    /// <summary>
    /// Several start effects can be played, unlike the single release and after-fly effects.
    /// </summary>
    public List<fb.SFEffectTR> start_effect;

    /// <summary>
    /// 结束后弹道特效
    /// </summary>
    public fb.SFEffectTR after_fly_effect;
}
