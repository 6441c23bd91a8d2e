/*
 * Shows a list of newly opened functions, each with an icon and a text, passed in through userData
 * as a List of FunctionData. DoOnShow picks the background layout and turns on mask and scrolling
 * only for two or more entries. UpdateDataList then refreshes a pool of SingleItem wrappers around
 * clones of a hidden template. The pool only grows; extra items are hidden rather than destroyed.
 * All three buttons close the window with the same sound.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class UIWindowOpenNewFunctionTips : BaseMediator
{
    private RectTransform grid;
    private GameObject preItem;
    private Button btn_sureOne;
    private Button btn_sureTwo;
    private Button btn_close;
    private GameObject oneFunctionBg;
    private GameObject twoFunctionBg;
    private Image mask;
    private ScrollRect scroll;
    private Text titleTxt;
    private Text sureBtnOneTxt;
    private Text sureBtnTwoTxt;
    private Transform m_trans;
    private Text functionTips;

    /// <summary>
    /// Reused across shows; after UpdateDataList, item i shows heroList[i] and later items are
    /// hidden.
    /// </summary>
    List<SingleItem> preList = new List<SingleItem>();

    /// <summary>
    /// One entry: a sprite name loaded through Utils.LoadSprite and the label text.
    /// </summary>
    public class FunctionData
    {
        public string functionImg;
        public string functionTxt;
    }

    protected override void DoInitial()
    {
        base.DoInitial();

        m_trans = transform;
        grid = m_trans.Find("dynamicLayout/scrollRect/mask/grid").GetComponent<RectTransform>();
        preItem = m_trans.Find("prefab/singleItem").gameObject;
        // The template stays hidden, and SetSelfActive in UpdateDataList turns its clones on.
        preItem.gameObject.SetActive(false);
        mask = m_trans.Find("dynamicLayout/scrollRect/mask").GetComponent<Image>();
        scroll = m_trans.Find("dynamicLayout/scrollRect").GetComponent<ScrollRect>();

        oneFunctionBg = m_trans.Find("dynamicLayout/bg/oneBG").gameObject;
        twoFunctionBg = m_trans.Find("dynamicLayout/bg/twoBG").gameObject;

        btn_sureOne = m_trans.Find("dynamicLayout/bg/oneBG/centerBtn").GetComponent<Button>();
        btn_sureOne.GetComponentInChildren <Text>().text = SLanguageChMgr.Instance.GetLanguageChValBykey(351);
        btn_sureOne.onClick = new Button.ButtonClickedEvent();
        btn_sureOne.onClick.AddListener(OnSureBtnClick);

        btn_sureTwo = m_trans.Find("dynamicLayout/bg/twoBG/centerBtn").GetComponent<Button>();
        btn_sureTwo.GetComponentInChildren<Text>().text = SLanguageChMgr.Instance.GetLanguageChValBykey(351);
        btn_sureTwo.onClick = new Button.ButtonClickedEvent();
        btn_sureTwo.onClick.AddListener(OnSureBtnClick);

        btn_close = m_trans.Find("Close").GetComponent<Button>();
        btn_close.onClick = new Button.ButtonClickedEvent();
        btn_close.onClick.AddListener(OnSureBtnClick);

        functionTips = m_trans.Find("dynamicLayout/title").GetComponent<Text>();
        functionTips.text = SLanguageChMgr.Instance.GetLanguageChValBykey(350);
    }

    void OnSureBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        CloseWindow();
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);

        // Null userData refreshes nothing and leaves the previous list showing; any type other
        // than List of FunctionData throws at the cast.
        if (userData != null)
        {


            List<UIWindowOpenNewFunctionTips.FunctionData> heroList = (List<UIWindowOpenNewFunctionTips.FunctionData> )userData;
            if (heroList.Count >= 2)
            {
                twoFunctionBg.gameObject.SetActive(true);
                oneFunctionBg.gameObject.SetActive(false);
                oneFunctionBg.GetComponent<RectTransform>().sizeDelta = new Vector2(749, 515);
                mask.enabled = true;
                scroll.enabled = true;
            }
            else
            {
                twoFunctionBg.gameObject.SetActive(false);
                oneFunctionBg.gameObject.SetActive(true);
                // A single entry gets the shorter background and no mask or scrolling.
                oneFunctionBg.GetComponent<RectTransform>().sizeDelta = new Vector2(749, 414);
                mask.enabled = false;
                scroll.enabled = false;
            }

            UpdateDataList(heroList);

        }
    }

    /// <summary>
    /// Example: with 2 pooled items and 5 entries, 3 clones are created and all 5 are filled and
    /// shown; with 5 pooled items and 2 entries, items 2 to 4 are hidden.
    /// </summary>
    private void UpdateDataList(List<UIWindowOpenNewFunctionTips.FunctionData> heroList)
    {
        int oldLen = preList.Count;
        int len = heroList.Count;
        int num = len - oldLen;

        if (num > 0)
        {
            for (int i = 0; i < num; i++)
            {
                SingleItem item = new SingleItem(Utils.AddChild(grid.gameObject, preItem));
                // This early fill counts i over new items only, but the loop below refills every
                // item by its own position, so each ends with heroList at its own index.
                item.UpdateItemData(heroList[i]);
                preList.Add(item);
            }
        }

        oldLen = preList.Count;
        for (int i = 0; i < oldLen; i++)
        {
            if (i < len)
            {
                preList[i].UpdateItemData(heroList[i]);
                preList[i].SetSelfActive(true);
            }
            else
            {
                preList[i].SetSelfActive(false);
            }
        }
    }


    public class SingleItem
    {
        private Image functionImg;
        private Text functionTxt;
        private Transform m_trans;

        public SingleItem(GameObject _obj)
        {

            m_trans = _obj.transform;

            functionImg = m_trans.Find("icon").GetComponent<Image>();

            functionTxt = m_trans.Find("Text").GetComponent<Text>();
        }

        public void SetSelfActive(bool _boo)
        {
            m_trans.gameObject.SetActive(_boo);
        }

        /// <summary>
        /// Null data leaves the item unchanged; anything other than FunctionData throws at the
        /// cast.
        /// </summary>
        public void UpdateItemData(object _data)
        {
            if (_data != null)
            {
                UIWindowOpenNewFunctionTips.FunctionData item = (UIWindowOpenNewFunctionTips.FunctionData)_data;

                functionImg.sprite = Utils.LoadSprite(item.functionImg);
                functionTxt.text = item.functionTxt;
            }
        }
    }



}
