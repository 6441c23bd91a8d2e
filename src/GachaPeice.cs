/*
 * A plain data holder for a gacha draw: cost items, first-draw flags, daily free count and an id
 * list. SetPagdata sets only dayShenquanCount.
 */
using System.Collections.Generic;
using fb;
using FlatBuffers;
using UnityEngine;

public struct GachaPeice
{
    public List<CommonItemData> costItem;        //抽卡消耗的道具
    public bool isFTUE;                             //是否是第一次抽卡
    public bool isFirstGem;                         //是否是此卡池第一次十连演出
    public int dayShenquanCount;					//每日免费次數
    public int gachaStringInfo;
    public int gachaTenStringInfo;
    public List<int> _idList;
    public void SetPagdata(int str2)
    {
        dayShenquanCount = str2;
    }
}
