/*
 * Window that passes data on to two child layouts. GetCurrentComponent finds the static and
 * dynamic layout components among the children, hooks the close button and initializes both
 * layouts. The window listens for three refresh notifications and casts each body to a list. It
 * then hands custom stage lists, reward score lists and the juQing list to the matching update
 * method on the dynamic layout. The nested classes are plain data holders for stages, their reward
 * items and score-based reward tiers.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UIWindowHeiyanTa :BaseMediator
{
    /// <summary>
    /// Groups the remaining-reward summary, leftTime, both stage lists and the score reward tiers.
    /// </summary>
    public class HeiyantaData
    {
        public LeftRewardData leftRewardData;
        public int leftTime;
        public List<SingleCustomData> customList;
        /// <summary>
        /// junqin
        /// </summary>
        public List<SingleCustomData> juQingList;
        public List<RewardScoreData> rewardScoreList;
    }

    public class LeftRewardData
    {
        public int haveScore;
        public List<RewardScoreData> leftRewardData;
        public float scorePre;
    }

    /// <summary>
    /// One stage entry. The same type is used for both the custom list and the juQing list.
    /// </summary>
    public class SingleCustomData
    {
        public int id;
        public int fightId;
        public string name;
        public int recommandForce;
        public int costEnergy;
        public List<RewardItem> rewardList;
        public bool isPass;
        public bool isOpen;
        public int costScore;
        public int type;
        public string storyBeforFight;
        public string afterFightStory;
    }

    public class RewardItem
    {
        public string icon;
        public string frame;
        public string name;
        public string info;
    }

    /// <summary>
    /// One score reward tier, with its needScore threshold, state and count.
    /// </summary>
    public class RewardScoreData
    {
        public int id;
        public string titleName;
        public string frame;
        public string icon;
        public string info;
        public int state;
        public int needScore;
        public int num;
    }



    private Transform m_trans;
    private UILayoutHeiyanTaStatic u_static;
    private UILayoutHeiyanTaDynamic u_dynamic;
    private Button closeBtn;

    public UIWindowHeiyanTa() : base() {

    }

    protected override void DoInitial()
    {
        // Base initialization runs first, then the components are looked up.
        base.DoInitial();
        GetCurrentComponent();
    }

    private void GetCurrentComponent()
    {
        m_trans = transform;
        // GetComponentInChildren also checks this object and returns the first match. Both layouts
        // must exist, or the Initial calls below throw.
        u_static = m_trans.GetComponentInChildren<UILayoutHeiyanTaStatic>();
        u_dynamic= m_trans.GetComponentInChildren<UILayoutHeiyanTaDynamic>();
        
          closeBtn= m_trans.Find("staticLayout/dingBG/closeBtn").GetComponent<Button>(); 
        // Replacing the event leaves OnCloseBtnClick as the only close handler.
        closeBtn.onClick = new Button.ButtonClickedEvent();
        closeBtn.onClick.AddListener(OnCloseBtnClick);
        u_static.Initial();
        u_dynamic.Initial();
    }

    private void OnCloseBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        CloseWindow();
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
    }

    protected override void HandleNoteFuction(INotification note)
    {
        // Base handling runs before the switch. Types not listed below pass through with no effect
        // here.
        base.HandleNoteFuction(note);
        switch (note.Type)
        {
            case NotificationType.REFRESH_HEI_YA_TA_CUSTOM:
                // The body must be this exact list type, or the cast throws InvalidCastException.
                List<SingleCustomData> customList = (List<SingleCustomData>)note.Body;
                u_dynamic.UpdateCustomInfo(customList);
                break;
            case NotificationType.REFRESH_HEI_YA_TA_SCORE:

                List<RewardScoreData> temlist = (List<RewardScoreData>)note.Body;
                u_dynamic.UpdateRewardScoreInfo(temlist);

                break;

            case NotificationType.REFRESH_HEI_YA_TA_JUQING:

                // The juQing list uses the same SingleCustomData type but goes to
                // UpdateJuQingInfo.
                List<SingleCustomData> museumlist = (List<SingleCustomData>)note.Body;
                u_dynamic.UpdateJuQingInfo(museumlist);

                break;





        }
    }

    /// <summary>
    /// Subscribes to exactly the three refresh types handled above.
    /// </summary>
    protected override int[] GetNotificationInterests()
    {
        return new int[] {
            NotificationType.REFRESH_HEI_YA_TA_CUSTOM,
            NotificationType.REFRESH_HEI_YA_TA_SCORE,
            NotificationType.REFRESH_HEI_YA_TA_JUQING,

        };
    }
}
