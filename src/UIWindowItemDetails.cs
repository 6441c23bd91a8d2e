/*
 * Shows a details popup for one item, filled from a PageData passed as userData. The popup shows
 * the item's name, description, icon and frame, the count currently held from ItemDataMgr, and a
 * chip flag for strip-type or chip items. Its background height grows with the description.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowItemDetails : BaseMediator
{
    public class PageData
    {
        public string strIconFrame;
        public string strIcon;
        public string strName;
        public string strDesc;
        public string strHave;
        public Vector3 position;
        public int id;
        public int itemType;
        public bool isChip;
        public string chipName;
        public int haveNum;


    }

    private Button btnClose;
    private Text txtItemName;
    private Text txtItemDesc;
    private Text haveNum;
    private Image imgItemIcon;
    private Image imgFrame;
    private GameObject objChipFlag;

    private Transform tranBg;
    private RectTransform rectTransBg;

    protected override void DoInitial()
    {
        base.DoInitial();
        btnClose = transform.Find("btnClose").GetComponent<Button>();
        btnClose.onClick = new Button.ButtonClickedEvent();
        btnClose.onClick.AddListener(OnSureBtnClick);
        tranBg = transform.Find("imgBg");
        rectTransBg = tranBg.GetComponent<RectTransform>();
        txtItemName = tranBg.Find("txtName").GetComponent<Text>();
        imgItemIcon = tranBg.Find("imgIcon").GetComponent<Image>();
        imgFrame = tranBg.Find("imgFrame").GetComponent<Image>();
        txtItemDesc = tranBg.Find("ww").GetComponent<Text>();
        haveNum = tranBg.Find("haveNum").GetComponent<Text>();
        objChipFlag = transform.Find("imgBg/imgFlag").gameObject;
        objChipFlag.SetActive(false);
    }

    /// <summary>
    /// Calls base.CloseWindow directly so the s_move sound plays once. The override below plays it
    /// again before closing.
    /// </summary>
    void OnSureBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        base.CloseWindow();
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);

        objChipFlag.SetActive(false);
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_button_main_open");
        // A null userData skips all filling. Any other type that is not PageData throws on the
        // cast.
        PageData data = (PageData)userData;
        if (data != null)
        {
            txtItemName.text = data.strName;
            txtItemDesc.text = data.strDesc;
            // The held count comes from ItemDataMgr on every show and overwrites any haveNum the
            // caller set. The text for key 1844 is used as a format string with that count as
            // argument 0.
            data.haveNum = SimpleSingleton<ItemDataMgr>.Instance.GetItemDataByItemIdAndType(data.id, data.itemType);
            haveNum.text = string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(1844),data.haveNum);
            imgItemIcon.sprite = Utils.LoadSprite(data.strIcon);
            imgFrame.sprite = Utils.LoadSprite(data.strIconFrame);
            fb.SCItemTR itemData = SItemMgr.Instance.GetItemDataById(data.id);
            // If the item is not found in SItemMgr, the chip flag keeps the hidden state set at
            // the start of DoOnShow.
            if (itemData!=null)
            {
                int itemType = itemData.item_type_id;
                // 装备碎片类型
                if (itemType == (int)Item_infoHelper.item_type.STRIP||data.isChip)
                {
                    if (data.chipName!=null)
                    {
                        objChipFlag.GetComponent<Image>().sprite = Utils.LoadSprite(data.chipName);
                    }
                    objChipFlag.SetActive(true);
                }
                else
                {
                    objChipFlag.SetActive(false);
                }
            }
            // 隐藏道具持有数量显示
            if (data.itemType == (int) ResoureType.FIRE_TICKET ||
                data.itemType == (int) ResoureType.STAR_TICKET)
            {
                haveNum.gameObject.SetActive(false);
            }
            else
            {
                haveNum.gameObject.SetActive(true);
            }

            // The description text is set above, so its preferredHeight already matches the new
            // text. A preferredHeight of 120 gives a height of 420, and the width is unchanged.
            rectTransBg.sizeDelta = new Vector2(rectTransBg.sizeDelta.x,300f+txtItemDesc.preferredHeight);
        }
    }

    protected override void CloseWindow()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        base.CloseWindow();
    }
}
