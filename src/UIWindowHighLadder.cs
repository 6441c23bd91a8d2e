/*
 * Fills a ladder window with data and rebuilds its prize row. DoInit finds every child widget by
 * path and sets fixed localized captions, so it must run first. GetBtn must also be called before
 * UpdateWindowData, which shows or hides the two stored buttons. UpdateWindowData casts its
 * argument to HighLadderData, destroys the previous prize icons and clones one template per prize.
 * It then writes sprites, numbers and time strings into the cached widgets. Each clone is wrapped
 * by a PrizeItem, whose click plays a sound and sends a detail notification.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

public class UIWindowHighLadder : MonoBehaviour
{
    /// <summary>
    /// Wraps one cloned prize template, which needs a Button on its root and children named icon,
    /// frame, num and imgFlag; Find returns null for a missing child, so the constructor would then
    /// throw.
    /// </summary>
    public class PrizeItem
    {
        private Image icon;
        private Transform myTtans;
        private Image iconBg;
        private Text numText;
        private Button iconBtn;
        private GameObject chipFrame;
        public PrizeItem(Transform _trans)
        {
            iconBtn = _trans.GetComponent<Button>();
            // Assigning a fresh event drops any listeners copied from the template, so the clone
            // carries only the one added in InitData.
            iconBtn.onClick = new UnityEngine.UI.Button.ButtonClickedEvent();

            icon = _trans.Find("icon").GetComponent<Image>();
            iconBg = _trans.Find("frame").GetComponent<Image>();
            numText = _trans.Find("num").GetComponent<Text>();
            chipFrame = _trans.Find("imgFlag").gameObject;
            myTtans = _trans;
        }

        public void InitData(CommonItemData my_level)
        {
            icon.sprite = Utils.LoadSprite(my_level.icon);
            iconBg.sprite = Utils.LoadSprite(my_level.quality);
            numText.text = my_level.num.ToString();
            // The flag object is turned off for non-chip items so a clone never keeps the
            // template's active state.
            if (my_level.isChip)
            {
                chipFrame.SetActive(true);
                chipFrame.GetComponent<Image>().sprite = Utils.LoadSprite(my_level.chipQuality);
            }
            else
            {
                chipFrame.SetActive(false);
            }
            //按钮添加事件
            iconBtn.onClick.AddListener(() =>
            {
                //播放音效
                SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
                // The payload is five '#'-separated fields: x, y and z of the icon's world
                // position, then itemid and itemType, e.g. "1.5#-2#0#1001#3".
                FacadeManager.Instance.SendNotification(NotificationType.SHOW_ITEM_DETAILS_NEW, string.Format("{0}#{1}#{2}#{3}#{4}", myTtans.position.x, myTtans.position.y, myTtans.position.z, my_level.itemid, my_level.itemType));

            });
        }
    }

    private Transform m_trans;
    private Image m_duanwei;
    private Image m_duanweiText;
    private Text m_shengdian;
    private Text m_shengchang;
    private Text m_shenglv;
    private Text m_currentpaiming;
    private Text m_counttime;
    private Text openTime;
    private GameObject m_prizePrb;
    private GameObject prizeParent;
    private Button StartFightBtn;
    private Button seveBtn;
    //数据

    private List<GameObject> prizeList = new List<GameObject>();
    private HighLadderData highladder;
    private Text rankNowText;
    private Text pointNowText;
    private Text winTimesText;
    private Text winRateNowText;
    private Text awardTitleText;
    private Text changCount;
    private Text changAllCount;

    /// <summary>
    /// Resolves all cached widgets by hierarchy path; any missing path makes GetComponent throw,
    /// and UpdateWindowData depends on these references.
    /// </summary>
    public void DoInit()
    {
        m_trans = transform;
        m_duanwei = m_trans.Find("Static/duanwei/duanweiIcon").GetComponent<Image>();
        m_duanweiText = m_trans.Find("Static/duanwei/duanweiText").GetComponent<Image>();
        m_shengdian = m_trans.Find("Static/shengdian/text").GetComponent<Text>();
        m_shengchang = m_trans.Find("Static/shengchang/text").GetComponent<Text>();
        m_shenglv = m_trans.Find("Static/shenglv/text").GetComponent<Text>();
        m_currentpaiming = m_trans.Find("Static/currentpaiming/text").GetComponent<Text>();
        m_counttime = m_trans.Find("Static/quarterOverTime").GetComponent<Text>();
        openTime = m_trans.Find("Static/openTime").GetComponent<Text>();
        m_prizePrb = m_trans.Find("Static/prefab/prize").gameObject;
        prizeParent = m_trans.Find("Dynamic/awardShowList/grid").gameObject;
        // The parent nodes hold caption Text set once here, while their "text" children receive
        // the values in UpdateWindowData.
        rankNowText = m_trans.Find("Static/currentpaiming").GetComponent<Text>();
        rankNowText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(534);
        pointNowText = m_trans.Find("Static/shengdian").GetComponent<Text>();
        pointNowText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(536);
        winTimesText = m_trans.Find("Static/shengchang").GetComponent<Text>();
        winTimesText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(542);
        winRateNowText = m_trans.Find("Static/shenglv").GetComponent<Text>();
        winRateNowText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(537);
        awardTitleText = m_trans.Find("Static/title").GetComponent<Text>();
        awardTitleText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(538);
        changCount = m_trans.Find("Static/needCountText").GetComponent<Text>();
        Image priceImg = m_trans.Find("Static/priceImg").GetComponent<Image>();
        priceImg.sprite = Utils.LoadSprite("i_c_pvpticket");
    }

    /// <summary>
    /// The cast throws InvalidCastException for anything that is not HighLadderData.
    /// </summary>
    public void UpdateWindowData(object _data)
    {
        highladder = (HighLadderData)_data;
        // Earlier icons are destroyed first so repeated updates don't stack duplicate prizes under
        // the grid.
        ClearPrizeList();//清理列表

        for (int i = 0; i < highladder.d_prizelist.Count; i++)
        {
            CommonItemData level = highladder.d_prizelist[i];
            GameObject prizeIcon = Utils.AddChild(prizeParent, m_prizePrb);
            // A failed clone is skipped, so prizeList can hold fewer entries than d_prizelist.
            if (prizeParent != null && prizeIcon != null)
            {
                PrizeItem prize = new PrizeItem(prizeIcon.transform);
                prizeIcon.gameObject.SetActive(true);
                prize.InitData(level);
                prizeList.Add(prizeIcon);//添加进物品栏
            }
        }

        m_duanwei.sprite = Utils.LoadSprite(highladder.icon_duanwei);
        m_duanweiText.sprite = Utils.LoadSprite(highladder.text_duanwei);
        m_shengdian.text = highladder.desRankScore;
        changCount.text = highladder.changCount.ToString();
        m_shenglv.text = highladder.d_shenglv;
        m_shengchang.text = highladder.d_shengchang.ToString();
        // A rank of zero or below shows the localized text for key 535 instead of a number.
        m_currentpaiming.text = highladder.d_currentpaiming > 0 ? highladder.d_currentpaiming.ToString() : SLanguageChMgr.Instance.GetLanguageChValBykey(535);
        if (highladder.isArenaOpen)
        {
            m_counttime.text = highladder.d_counttime;
        }
        else
        {
            m_counttime.text = string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(540));
        }
        // d_openTime is split on '#'; the first part becomes endTime and the second startTime,
        // each cut at its first '.', so "12.5#8.0" gives "12" and "8", and a string without '#'
        // shows key 543 instead.
        if (highladder.d_openTime.Split('#').Length > 1)
        {
            string endTime = highladder.d_openTime.Split('#')[0].Split('.')[0];
            string startTime = highladder.d_openTime.Split('#')[1].Split('.')[0];
            openTime.text = string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(541), endTime, startTime);
        }
        else
        {
            openTime.text = string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(543));
        }


        // These buttons come from GetBtn; calling this before GetBtn throws
        // NullReferenceException.
        if (highladder.isOpen)
        {
            StartFightBtn.gameObject.SetActive(true);
            seveBtn.gameObject.SetActive(true);
        }
        else
        {
            StartFightBtn.gameObject.SetActive(false);
            seveBtn.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Destroy only takes effect at the end of the frame, but the list is cleared at once so new
    /// clones are tracked separately.
    /// </summary>
    private void ClearPrizeList()
    {
        if (prizeList.Count > 0)
        {
            for (int i = 0; i < prizeList.Count; i++)
            {
                Destroy(prizeList[i]);
            }
            prizeList.Clear();
        }
    }

    /// <summary>
    /// Stores two buttons owned by the caller; this class only toggles their visibility.
    /// </summary>
    public void GetBtn(Button btn1, Button btn2)
    {
        StartFightBtn = btn1;
        seveBtn = btn2;
    }
}
/// <summary>
/// Plain data carrier filled by the caller and passed to UpdateWindowData as an object.
/// </summary>
public class HighLadderData{
    public string icon_duanwei;
    public string text_duanwei;
    public int d_shengdian;
    public int d_nextShengdian;//下一级分数
    public string desRankScore;//分数和下一级提示
    public int d_shengchang;//胜利场次
    public string d_shenglv;//胜利比例
    public int d_linghunli;//灵魂力
    public int d_currentpaiming;//当前排名
    public List<CommonItemData> d_prizelist;
    public string d_counttime;//过算时间
    public bool isArenaOpen;
    public string d_openTime;
    public bool isOpen;
    public int changCount;
}
