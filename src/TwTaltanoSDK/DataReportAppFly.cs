/*
 * Turns report events into calls on a DataReportAFInterface, filtering and bucketing the values so
 * that only chosen milestones are sent. DataReportFactory takes an array of model type, id and
 * value, parses the value as an integer and switches on the model type. Depending on the type, a
 * case passes the value on, sends a fixed number, or reports only at listed thresholds. The
 * interface object is created in the constructor and dropped by ClearData; DataReportHandler
 * discards its instance after ClearData and builds a new one when it next needs one. For
 * purchases, GetPayGiftInfo maps a recharge row to a package name using local table data.
 */
using fb;
using UnityEngine;

namespace TwTaltanoSDK
{
    public class DataReportAppFly
    {
        /// <summary>
        /// Every report goes through this object; it stays null from ClearData until a new instance
        /// is built.
        /// </summary>
        private DataReportAFInterface afInterface;

        public DataReportAppFly()
        {
            if (afInterface == null)
                afInterface = new DataReportAFInterface();
        }

        public void ClearData()
        {
            if (afInterface != null)
                afInterface = null;
        }

        public void DataReportFactory(object[] _parm)
        {
            // Expected layout: [0] an Rp_Model_Type, [1] a boxed int id, [2] any value whose text
            // parses as an int. The casts throw on other types, and an array with fewer than three
            // elements throws on indexing.
            object[] param = (object[])_parm;
            Rp_Model_Type modelType = (Rp_Model_Type)param[0];
            int paramId = (int)param[1];
            int paramVal = 0;
            // A value that does not parse, such as a device description string, leaves paramVal at
            // 0; the Sys_Val case reads param[2] as text instead.
            int.TryParse(param[2].ToString(), out paramVal);
            Debuger.Log(string.Format("[DataReportAppFly] DataReportFactory modeType:{0} paramVal:{1}", (int)modelType, paramVal));

            switch (modelType)
            {
                case Rp_Model_Type.Player_Lv:
                    // Only the listed levels are reported: reaching level 40 sends nothing, while
                    // level 50 sends ReportUserLev(50).
                    switch (paramVal)
                    {
                        case 10:
                        case 20:
                        case 30:
                        case 50:
                        case 70:
                        case 90:
                            afInterface.ReportUserLev(paramVal);
                            break;
                    }
                    break;

                case Rp_Model_Type.Hero_Lv:
                    // Id 2 sends a count report that carries no value; any other id rounds the
                    // hero level down to a threshold.
                    if (paramId == 2)
                    {
                        afInterface.ReportHeroLevNum();
                    }
                    else
                    {
                        // The ranges do not overlap, so at most one call is made: 85 sends 80, 100
                        // or more sends 100, and anything below 30 sends nothing.
                        if (paramVal >= 100)
                            afInterface.ReportHeroLev(100);

                        if (paramVal >= 80 && paramVal < 100)
                            afInterface.ReportHeroLev(80);

                        if (paramVal >= 60 && paramVal < 80)
                            afInterface.ReportHeroLev(60);

                        if (paramVal >= 50 && paramVal < 60)
                            afInterface.ReportHeroLev(50);

                        if (paramVal >= 30 && paramVal < 50)
                            afInterface.ReportHeroLev(30);
                    }                  
                    break;

                case Rp_Model_Type.Chapter:
                    // Only chapters 1, 5, 10 and 20 are reported; chapter 3, for example, sends
                    // nothing.
                    switch (paramVal)
                    {
                        case 1:
                        case 5:
                        case 10:
                        case 20:
                            afInterface.ReportChapter(paramVal);
                            break;
                    }
                    break;

                case Rp_Model_Type.Gacha_AppFly:
                    afInterface.ReportHeroGacha();
                    break;

                case Rp_Model_Type.Family_AppFly:
                        afInterface.ReportFamily();
                    break;

                case Rp_Model_Type.Yls_AppFly:
                    afInterface.ReportHeroHaveNum(paramVal);
                    break;

                case Rp_Model_Type.JuDian:
                    afInterface.ReportHavePoint();
                    break;

                case Rp_Model_Type.Six_Star_Soul:
                    // This case and Full_Equip send fixed arguments, 6 and 4; the incoming value
                    // is not used.
                    afInterface.ReportHeroStarSoul(6);
                    break;

                case Rp_Model_Type.Full_Equip:
                    afInterface.ReportHeroEquip(4);
                    break;

                case Rp_Model_Type.Battle_Array:
                    afInterface.ReportHeroBattleArray(paramVal);
                    break;

                case Rp_Model_Type.Have_Skin:
                    afInterface.ReportHeroSkin();
                    break;

                case Rp_Model_Type.Finght_Num:
                    afInterface.ReportHeroFight(paramVal);
                    break;

                case Rp_Model_Type.Gem_Buy:
                    // Here paramVal is a recharge id; an id that matches no package gives an empty
                    // name, and that empty name is still reported.
                    string str = GetPayGiftInfo(paramVal);
                    afInterface.ReportPayValue(str);
                    break;

                case Rp_Model_Type.Wake_up:
                    afInterface.ReportHeroRebirth(paramVal);
                    break;

                case Rp_Model_Type.Gem_Cost:
                    afInterface.ReportCostGem();
                    break;

                case Rp_Model_Type.Re_Login:
                    afInterface.ReportLogin(paramVal);
                    break;

                case Rp_Model_Type.Arena:
                    afInterface.ReportArena(paramVal);
                    break;

                case Rp_Model_Type.Pay:
                    // The integer is cast straight to PayState, so the sender must use that enum's
                    // numbering.
                    afInterface.ReportPayState((SDKManager.PayState)paramVal);
                    break;

                case Rp_Model_Type.Finish_Guide:
                    afInterface.ReportFinishGuide();
                    break;

                case Rp_Model_Type.Register:
                case Rp_Model_Type.Create_Role:
                    // Register and Create_Role share one branch, so either type with a value of 1
                    // sends both reports together.
                    if (paramVal == 1)
                    {
                        afInterface.ReportCreateRole();
                        afInterface.ReportRegister();
                    }
                    break;

                case Rp_Model_Type.Sys_Val:
                    // Uses the raw text of param[2], because the device string sent by
                    // DataReportHandler at start-up is not a number.
                    string sys_val = param[2].ToString();
                    afInterface.ReportDeviceInfo(sys_val);
                    break;

                case Rp_Model_Type.Asset_Download:
                    afInterface.ReportDownRes(paramVal);
                    break;
            }
        }

        private string GetPayGiftInfo(int _recharge_id)
        {
            // Looks up the recharge row by id; a missing row returns an empty string.
            SCRechargeTR rechargeTR = (SCRechargeTR)LocalDataManager.getInstance().GetDataById(_recharge_id, typeof(SCRechargeTR));

            string name = string.Empty;
            if (rechargeTR == null)
                return name;

            // Goods types not listed here also return an empty string.
            switch (rechargeTR.goods_type)
            {
                //月卡
                case (int)Pay_Goods_Type.MONTH_CARD:
                    name = "monthcard_moon";
                    break;

                //星卡
                case (int)Pay_Goods_Type.STAR_CARD:
                    name = "monthcard_star";
                    break;

                //充值
                case (int)Pay_Goods_Type.REPLENISH:
                    // The reward text is parsed into an item whose num picks the highest tier not
                    // above it: 2000 gives "1980diamond", and anything below 60 leaves the name
                    // empty.
                    CommonItemData reward = SimpleSingleton<ItemDataMgr>.Instance.GetItemDataByString(rechargeTR.disposable_reward);
                    if (reward == null)
                        return name;

                    //6480钻
                    if (reward.num >= 6480)
                    {
                        name = "6480diamond";
                    }

                    //3280钻
                    else if ((reward.num < 6480) && (reward.num >= 3280))
                    {
                        name = "3280diamond";
                    }

                    //1980钻
                    else if ((reward.num < 3280) && reward.num >= 1980)
                    {
                        name = "1980diamond";
                    }

                    //980钻
                    else if ((reward.num < 1980) && reward.num >= 980)
                    {
                        name = "980diamond";
                    }

                    //300钻
                    else if ((reward.num < 980) && reward.num >= 300)
                    {
                        name = "300diamond";
                    }

                    //60钻
                    else if ((reward.num < 300) && reward.num >= 60)
                    {
                        name = "60diamond";
                    }
                break;

                //每日资源包
                case (int)Pay_Goods_Type.PK_COIN_80G:
                    name = "daily resource pack";
                break;

                case (int)Pay_Goods_Type.GROW_GIFT:
                    name = "grow up pack";
                break;

            }
            return name;
        }
    }
}
