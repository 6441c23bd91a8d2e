/*
 * Holds star-up property math that rescales a value from the hero's current star bonus to the next
 * one.
 */
using JalviNor;
using fb;
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// Req hero star up info command. 请求英雄升星数据
/// </summary>
public class ReqHeroStarUpInfoCommand : SimpleCommand
{
    private HeroDetailData heroDetail;
    public override void Excetue(INotification note)
    {
        
       
    }

    /// <summary>
    /// At star 0, curVal is taken as the base; otherwise the previous star's bonus is undone first.
    /// Example: star 1, curVal 130, addVal [10,20], addPercent [0.2,0.5] gives base (130-10)/1.2 =
    /// 100 and result ceil(100*1.5+20) = 170. Both arrays need more than star entries.
    /// </summary>
    int CalculateNewStarProperty(float curVal, float[] addVal, float[] addPercent)
    {
        if (heroDetail.star == 0)
        {
            return Mathf.CeilToInt(curVal * (addPercent[heroDetail.star] + 1) + addVal[heroDetail.star]);
        }
        else
        {
            float baseVal = (curVal - addVal[heroDetail.star - 1]) / (addPercent[heroDetail.star - 1] + 1);
            return Mathf.CeilToInt(baseVal * (addPercent[heroDetail.star] + 1) + addVal[heroDetail.star]);
        }
    }
}
