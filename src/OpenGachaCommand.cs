/*
 * Builds the gacha window's data and opens UIWindowGacha with it, without calling the base
 * Excetue. The data holds an empty cost list, cost text for draw types 1 and 2, first-gem flags
 * and the draw id list.
 */
using System.Collections.Generic;
using JalviNor;
using UnityEngine;
using fb;

/// <summary>
/// Open gacha command. 抽卡界面
/// </summary>
public class OpenGachaCommand : SimpleCommand
{
    public override void Excetue(INotification note)
    {
        GachaPeice GachaPeice;
        GachaPeice = new GachaPeice();

        GachaPeice.costItem = new List<CommonItemData>();
        GachaPeice.gachaStringInfo= CommonFunction.GetHeroRandGetCostInfo(1);
        GachaPeice.gachaTenStringInfo = CommonFunction.GetHeroRandGetCostInfo(2);
        // isFTUE and isFirstGem both read IsFirstGem, so they hold the same value.
        GachaPeice.isFTUE = SimpleSingleton<PlayerInfoManager>.Instance.IsFirstGem;
        GachaPeice.isFirstGem = SimpleSingleton<PlayerInfoManager>.Instance.IsFirstGem;
        GachaPeice._idList = SimpleSingleton<PlayerInfoManager>.Instance.GachaIdList;

        Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowGacha),GachaPeice);
    }
}
