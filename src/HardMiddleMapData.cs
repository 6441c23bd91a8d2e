/*
 * Adds hard-mode data to a middle map: a challenge-button model built from a small map's fight
 * data, and boss ("demon") data updated after a boss fight. Building a FightBtnData works out the
 * button label and posts UPDATE_MIDDLE_MAP_FIGHT_BTN_STATUS straight away.
 */
using UnityEngine;

public class HardMiddleMapData : MiddleMapBaseData {
    private FightBtnData btnData; //挑战按钮的数据
    /// <summary>
    /// Not set by the constructor; it must be assigned before UpdateDemonDataByPassTime is called.
    /// </summary>
    public DemonData demonData;  //魔王相关数据    

    public HardMiddleMapData(fb.SCMiddlemapTR _tr , MapType _type):base(_tr , _type) {
                                        
    }

    public FightBtnData FightBtnDataObj
    {
        get { return btnData; }
        set { btnData = value; }
    }

    /// <summary>
    /// 打完魔王战后更新
    /// </summary>
    /// <param name="_pass_time"></param>
    public void UpdateDemonDataByPassTime(int _pass_time)
    {
        // Replaces the stored count with the given value rather than adding to it.
        demonData.PassTime = _pass_time;
    }
    /// <summary>
    /// 魔王相关数据
    /// </summary>
    public class DemonData
    {
        private int yaolinFightID;      //妖灵战的挑战ID
        private int demon_hero_id;     //英雄战魔王的ID
        private int passTime;               //挑战了多少次

        public DemonData() {           
                      
        }


        public int YaolinFightID
        {
            get { return yaolinFightID; }
            set { yaolinFightID = value; }
        }


        public int DemonHeroID
        {
            get { return demon_hero_id; }
            set { demon_hero_id = value; }
        }


        public int PassTime
        {
            get { return passTime; }
            set { passTime = value; }
        }      
    }


    /// <summary>
    /// 挑战按钮数据
    /// </summary>
    public class FightBtnData
    {
        public enum FightBtnStatus
        {
            FIGHT,  //  有挑战次数
            RESET     // 没有挑战次数，可以重置次数
        }
      
        private int fight_id;     //挑战ID
        private int max_fight_num;    //最大挑战次数
        private int cur_fight_num;    //当前挑战次数
        private int left_fight_num;   //还能挑战的次数
        private int max_reset_num;    //最大重置次数
        private int cur_reset_num;    //当前重置次数
        private FightBtnStatus status; //按钮状态（挑战or重置）
        private string btn_text;

        /// <summary>
        /// The current count is derived as the daily win limit minus the remaining count. For
        /// example, a limit of 3 with 1 left gives cur_fight_num 2.
        /// </summary>
        public FightBtnData(SmallMapData smallMapData ) 
        {
            fight_id = smallMapData.FightMapIndiData.id;            
            max_fight_num = smallMapData.SmallMapOtherData.fight_win_times_per_day;
            left_fight_num = smallMapData.FightMapIndiData.leftCount;
            cur_fight_num = max_fight_num - smallMapData.FightMapIndiData.leftCount;       
            cur_reset_num = smallMapData.FightMapIndiData.hardFightResetTimes;
          
            // The label is worked out only here; no member shown recomputes it when the counts
            // change.
            UpdataUIFgithBtn();
        }

        public int FightID
        {
            get { return fight_id; }
          
        }

        public int LeftFightNum
        {
            get { return left_fight_num; }
          
        }

        public string Btn_test
        {
            get { return btn_text; }
          
        }


        private void UpdataUIFgithBtn() {           

            // Zero or fewer remaining fights switches the button to reset mode and shows reset
            // counts; otherwise it shows fight counts.
            if (left_fight_num <= 0)
            {
                //有重置次数
                status = FightBtnStatus.RESET;
                // The label is the localized text, a '#', then "current/max"; in fight mode with 2
                // of 3 used it ends in "#2/3".
                btn_text = SLanguageChMgr.Instance.GetLanguageChValBykey(50389) + "#" + cur_reset_num + "/" + max_reset_num;                
            }
            else
            {
                status = FightBtnStatus.FIGHT;
                btn_text = SLanguageChMgr.Instance.GetLanguageChValBykey(50390) + "#" + cur_fight_num + "/" + max_fight_num;                            
            }            

            // The notification carries only the label string.
            FacadeManager.Instance.SendNotification(NotificationType.UPDATE_MIDDLE_MAP_FIGHT_BTN_STATUS, btn_text);          
        }     
    }
}
