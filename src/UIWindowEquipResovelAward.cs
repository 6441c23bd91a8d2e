/*
 * Shows the rewards from breaking down equipment. DoInitial caches the scroll content group, item
 * template and close button, and sets the title and close sprites. DoOnShow takes a
 * List<AwardItemData> and grows a pool of ItemPrb wrappers, cloned from the template, until it
 * covers the rewards. It fills one wrapper per reward and hides the rest. The pool never shrinks,
 * so later shows reuse earlier clones. The close button stays disabled for the first 1.5 seconds,
 * and a reward sound plays after 0.4 seconds.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using com.drarilia.xianxia.protocols.proto;
using fb;

/// <summary>
/// 装备拆解奖励界面
/// </summary>
public class UIWindowEquipResovelAward : BaseMediator
{
    private GameObject awardSCGroup; //奖励ItemParentGroup

    private GameObject itemPrefab;  //奖励Item Prefab
    private Button btnClosed;
    private Text hintTxt;

    private int heroId;

    private List<ItemPrb> itemList;
    protected override void DoInitial()
    {
        awardSCGroup = transform.Find("CommonScrollView/ContentGroup").gameObject;
        itemPrefab = transform.Find("wupin").gameObject;
        btnClosed = transform.Find("BtnClosed").GetComponent<Button>();

        // Replacing the click event drops any listeners set on the prefab, leaving
        // BtnColsedCallBack as the only one.
        btnClosed.onClick = new Button.ButtonClickedEvent();
        btnClosed.onClick.AddListener(BtnColsedCallBack);
        
        itemList = new List<ItemPrb>();

        transform.Find("23/zi_2/23_8").GetComponent<Image>().sprite = Utils.LoadSprite("ui_AwardShow_32_1_gongxihuode_gong", null, true);
        transform.Find("23/zi_2/23_9").GetComponent<Image>().sprite = Utils.LoadSprite("ui_AwardShow_32_1_gongxihuode_xi", null, true);
        transform.Find("23/zi_2/23_10").GetComponent<Image>().sprite = Utils.LoadSprite("ui_AwardShow_32_1_gongxihuode_huo", null, true);
        transform.Find("23/zi_2/23_11").GetComponent<Image>().sprite = Utils.LoadSprite("ui_AwardShow_32_1_gongxihuode_de", null, true);
        transform.Find("BtnClosed/Image").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Common_32_1_closedtips_c", null, true);
    }



    protected override void DoOnShow(object userData)
    {
        btnClosed.enabled = false;
        Singleton<TimeManager>.Instance.CreatTimer(1.5f, () =>
        {
            btnClosed.enabled = true;
        });

        Singleton<TimeManager>.Instance.CreatTimer(0.4f, () =>
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_get_reward");
        });

        List<AwardItemData> listReward = (List<AwardItemData>)userData;
        int curItemCount = itemList.Count;
        int awardCount = listReward.Count;
        // Example: with 2 pooled items and 5 rewards, diff is 3 and three clones are added. With 5
        // pooled items and 3 rewards, diff is -2, nothing is cloned, and items 3 and 4 are hidden
        // below.
        int diff = awardCount - curItemCount;
        if( diff >=0 && awardSCGroup != null && itemPrefab != null )
        {
            for(int i = 0; i < diff; i++ )
            {
                GameObject go = Utils.AddChild(awardSCGroup.gameObject, itemPrefab);
                // A failed clone is skipped, so the pool can end up smaller than the reward count
                // and the extra rewards go unshown.
                if(go != null )
                {
                    ItemPrb item = new ItemPrb(go.transform);
                    item.SetSelfActive(true);
                    itemList.Add(item);
                }
            }
        }

        curItemCount = itemList.Count;//refresh count
        for(int i = 0; i < curItemCount; i++ )
        {
            if( i < awardCount )
            {
                itemList[i].ShowItem(listReward[i]);
                itemList[i].SetSelfActive(true);
            }
            else
            {
                itemList[i].SetSelfActive(false);
            }
        }
    }
    
    private void BtnColsedCallBack()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowEquipResovelAward));
    }

    public class AwardItemData
    {
        public int id;
        public string item_icon;
        public int item_num;
        public int quality;
        public string name;
        public string des;
        public bool isChip;
        public bool isHero;
    }
    /// <summary>
    /// Wraps one reward slot, caching its frame, icon, icon button, chip marker and count text by
    /// child name; the constructor throws if any of those children is missing.
    /// </summary>
    public class ItemPrb
    {
        GameObject obj;
        GameObject objChipFlag;

        Image frameImg;
        Image iconImg;
        Text numText;
        Button btn;

        AwardItemData data;
        public ItemPrb(Transform _trans)
        {
            obj = _trans.gameObject;
            frameImg = _trans.Find("frameImg").GetComponent<Image>();
            iconImg = _trans.Find("IconImg").GetComponent<Image>();
            btn = _trans.Find("IconImg").GetComponent<Button>();
            objChipFlag = _trans.Find("iconSui").gameObject;
            numText = _trans.Find("NumText").GetComponent<Text>();
        }

        public void ShowItem(AwardItemData _data)
        {
            data = _data;
            
            frameImg.sprite = Utils.LoadSprite(SQualityMgr.Instance.GetItemFrameBG(_data.quality),null,true);
            iconImg.sprite =Singleton<AssetResourcesMgr>.Instance.LoadShipIcon(_data.item_icon,true);
            numText.text = Utils.GetShowNum(_data.item_num);
            SCItemTR item = SItemMgr.Instance.GetItemDataById(data.id);
            if ( item != null)
            {
                int type = item.item_type_id;
                // Item types 14 and 36, or isChip, show the chip marker. isChip is only consulted
                // when the item row exists. A missing row leaves the marker as this slot's
                // previous show left it.
                if(type == 14 || data.isChip || type == 36)
                {
                    objChipFlag.SetActive(true);
                }
                else
                {
                    objChipFlag.SetActive(false);
                }                
            }
            else
            {
                Debuger.LogError("s_item"+item+"不存在 id:"+data.id);
            }

            // A fresh click event per show keeps reused pool slots from stacking listeners.
            btn.onClick = new Button.ButtonClickedEvent();
            btn.onClick.AddListener(OnBtnClick);
        }
        void OnBtnClick()
        {
        }


        public void SetSelfActive(bool isActive)
        {
            obj.SetActive(isActive);
        }
    }

}
