/*
 * Gates gacha draws. Gacha refuses when the owned hero or yaofu count already exceeds the limits
 * in SCUserTR row 1. It also refuses when the draw cost exceeds the owned amount of its currency
 * item, showing a tip or opening a purchase route. With a null callback it stops after these
 * checks and returns true, so it doubles as an affordability test. Otherwise it broadcasts the
 * draw request and returns true.
 */
using UnityEngine;
using System;
using com.drarilia.xianxia.protocols.proto;
using fb;

public class GachaServerMessage
{
    public static bool Gacha(int _type, Action<bool> _callBack = null, int _id = 0)
    {
        //英雄上限  妖符上限
        SCUserTR sCUserTR = (SCUserTR)LocalDataManager.getInstance().GetDataById(1, typeof(SCUserTR));
        if (sCUserTR != null)
        {
            if (!string.IsNullOrEmpty(sCUserTR.max_hero.ToString()))
            {
                if (!string.IsNullOrEmpty(sCUserTR.max_yaofu.ToString()))
                {
                    // The test is strictly greater: with max_hero 100, owning 100 heroes passes
                    // and owning 101 blocks. When both limits are exceeded, only the hero tip
                    // shows.
                    if (SimpleSingleton<PlayerInfoManager>.Instance.HaveHeroIds.Count > sCUserTR.max_hero 
                        || SimpleSingleton<PlayerInfoManager>.Instance.GetItemYaoFuDataAll().Count > sCUserTR.max_yaofu)
                    {
                        if (SimpleSingleton<PlayerInfoManager>.Instance.HaveHeroIds.Count > sCUserTR.max_hero)
                        {
                            Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(2040), UIWindowCommonTips.TipsTyep.common);
                        }
                        else if (SimpleSingleton<PlayerInfoManager>.Instance.GetItemYaoFuDataAll().Count > sCUserTR.max_yaofu)
                        {
                            Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(2041), UIWindowCommonTips.TipsTyep.common);
                        }

                        return false;
                    }
                }
            }
        }

        if (CommonFunction.GetHeroRandGetCost(_type) > SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(CommonFunction.GetHeroRandGetMoney(_type)))
        {
            // Types 3 and 4 get a tip and the deny sound, while other types go to JumpBuyWin;
            // every path returns false.
            if (_type==3 || _type==4)
            {
                // 积分不足
                Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(493), UIWindowCommonTips.TipsTyep.common, -1);
                SimpleSingleton<AudioManager>.Instance.PlayVoice("s_button_deny");
                return false;
            }
            else
            {
                // 金额不足
                JumpBuyWin(_type);
            }
            return false;
        }
        //抽卡回调
        if (_callBack == null) return true;

        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_paper_click");
        FacadeManager.Instance.SendNotification(NotificationType.SEND_RESPONSE_GACHA_TIMES, CParam.CreateInstance.AddParam(_type, _callBack, _id));
        // Only even _type values, such as 2 or 4, send the data report.
        if (_type % 2 == 0)
        {
            object[] objAry = new object[] { Rp_Model_Type.Gacha_AppFly, 1, _type };  //抽卡点击次数(弹窗)
            Singleton<SDKManager>.Instance.ExecuteDataReport(objAry);
        }
        return true;
    }

    public static void JumpBuyWin(int _activity_type)
    {
        // Every row whose type matches fires a notification, since the loop does not stop at the
        // first; no match means nothing happens. cost_item must resolve to item data, or reading
        // itemType throws.
        SCHeroRandTypeTR[] heroRandDataList = (SCHeroRandTypeTR[])LocalDataManager.getInstance().GetDataList(typeof(SCHeroRandTypeTR));
        for (int i = 0; i < heroRandDataList.Length; i++)
        {
          
            if (heroRandDataList[i].type == _activity_type)
            {
                CommonItemData itemData = SimpleSingleton<ItemDataMgr>.Instance.GetItemDataByString(heroRandDataList[i].cost_item);
                int itemType = itemData.itemType;

                //判断资源不足问题
                switch (itemType)
                {
                    // HE_COIN costs open the ticket purchase flow; every other cost item opens the
                    // acquisition window for its item id.
                    case (int)ItemType.HE_COIN:
                        //金
                        FacadeManager.Instance.SendNotification(NotificationType.SEND_BUY_GACHATICKET_COUNT, null);
                        break;
                    default:
                        //钻石
                        FacadeManager.Instance.SendNotification(NotificationType.OPEN_APPROACH_WIN, itemData.itemid);
                        break;
                }
            }
           
        }
    }
}
