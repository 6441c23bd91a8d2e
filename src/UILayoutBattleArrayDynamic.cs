/*
 * Shows hero cards in a horizontally scrolling strip built from a small pool of reused card
 * objects, and turns presses on those cards into scrolling, dragging or selection notifications.
 * The MonoBehaviour finds its controls in Initial, sends a notification from the center button,
 * and forwards layout updates, selection changes and position swaps to its one nested
 * BattleArrayLayout. That layout spreads cards over three parents (a left stack, the scroll grid
 * and a right stack) and moves cards between them as the grid passes fixed world x limits. It also
 * creates more cards on demand, up to the hero count. Each card is wrapped in a HeroItem, whose
 * BaseItem base separates a tap, a horizontal scroll and an upward drag. Initial must run first,
 * and SetAssignHeroRankPos reads the data stored by UpdateLayoutWithType.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class UILayoutBattleArrayDynamic : MonoBehaviour
{
    Transform m_trans;
    //中间按钮
    Button fightBtn;
    /// <summary>
    /// The only card layout of the panel; GetCurrentComponent builds it from the child
    /// "yaoLingShiLayout".
    /// </summary>
    BattleArrayLayout yaoLingShiLayout; //英雄
    Text fightText; //出战按钮

    /// <summary>
    /// Must be called before any other public method, because every field used later is filled
    /// here.
    /// </summary>
    public void Initial()
    {
        GetCurrentComponent();
    }
    void GetCurrentComponent()
    {
        m_trans = transform;
        yaoLingShiLayout = new BattleArrayLayout(m_trans.Find("yaoLingShiLayout")); //1为英雄
        fightBtn = m_trans.Find("fightBtn").GetComponent<Button>();
        // Replacing the click event drops any listeners set in the inspector, so a click runs only
        // OnFightBtnClick.
        fightBtn.onClick = new Button.ButtonClickedEvent();
        fightBtn.onClick.AddListener(OnFightBtnClick);
        fightText = fightBtn.transform.Find("Text").GetComponent<Text>();
    }
    #region 点击按钮事件
    /// <summary>
    /// Sends notification 339 with a null body through FacadeManager; the panel changes nothing
    /// itself on click.
    /// </summary>
    void OnFightBtnClick()
    {
        //挂机战斗
        FacadeManager.Instance.SendNotification(339, null);
    }
    #endregion
    /// <summary>
    /// 设置面板激活
    /// </summary>
    /// <param name="_type"></param>
	void SetLayoutActiveWithType(int _type)
    {
        // Type 0 shows the layout with a delayed fly-in; any other value plays the hide animation
        // at once.
        if (_type == 0)
        {
            StartCoroutine(PlayLayoutAnim(yaoLingShiLayout.Mtrans));
        }
        else
        {
            yaoLingShiLayout.Mtrans.GetComponent<PlayFlyAnim>().PlayHideAnim(null);
        }
    }

    /// <summary>
    /// Runs as a coroutine on this MonoBehaviour, so the fly-in starts 0.4 seconds of scaled time
    /// after the call and is cancelled if the object is deactivated first.
    /// </summary>
    IEnumerator PlayLayoutAnim(Transform _trans)
    {
        yield return new WaitForSeconds(0.4f);
        _trans.GetComponent<PlayFlyAnim>().PlayAnim(true, null);
        AudioManager.Instance.PlayVoice("s_button_main_open");
    }

    /// <summary>
    /// Order matters: the show or hide animation starts first, cards are rebuilt only for type 0,
    /// and the button text is set for every type, so it updates even while the layout hides.
    /// </summary>
    public void UpdateLayoutWithType(int _type, UIBattleArrayData _data, int _arrayType)
    {
        SetLayoutActiveWithType(_type);
        if (_type == 0)
        {
            yaoLingShiLayout.UpdateLayout(0, _data, _arrayType);
        }
        SetFightBtnText(_arrayType);
    }
    void SetFightBtnText(int _type)
    {
        // Only array types 1 and 3 change the text; any other value leaves the previous text in
        // place.
        if (_type == 1)
        {
            fightText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(661);

        }
        else if (_type == 3)
        {
            fightText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(662);
        }
    }
    public void SetAssignHeroRankPos(string _str)
    {
        yaoLingShiLayout.SetAssignHeroRankPos(_str);
    }
    public void UnitSelectChange(string _id, bool _isSelect, int _arrayType)
    {
        yaoLingShiLayout.UnitSelectChange(_id, _isSelect, _arrayType);
    }
    /// <summary>
    /// Passed to BaseItem.UpdateData; Soldier makes SelectItem always clear the "zhan" label text.
    /// </summary>
    public enum RaceType
    {
        Hero,
        Soldier
    }
    #region 动态布阵类
    /// <summary>
    /// Keeps a pool of card objects in itemList, indexed the same as data.heroList. The cards from
    /// initIndex up to lastIndex - 1 sit in the grid, earlier ones in leftLayout and later ones in
    /// rightLayout. Scrolling moves one card at a time across these borders and creates a new card
    /// when the right side needs one.
    /// </summary>
    public class BattleArrayLayout
    {
        Transform m_trans;
        Text fightText;
        //英雄
        Transform leftLayout;//英雄布阵: 左侧显示布阵
        Transform rightLayout;//英雄布阵：右侧卡牌
        GameObject gridLayout;//中间列表
        /// <summary>
        /// Set by UpdateLayout; only 0 (heroes) builds or creates cards.
        /// </summary>
        int type = 0;
        UIBattleArrayData data;
        List<BattleArrayItem> listData;
        GameObject itemPrb;
        ScrollRect scorllLayout;
        /// <summary>
        /// Grid local position at the previous scroll callback; comparing it with the current one
        /// gives the scroll direction.
        /// </summary>
        Vector3 lastGridPos;
        //间隔
        int interval;
        List<GameObject> itemList;
        /// <summary>
        /// Number of cards in the grid, cached after each move and used to index the last grid
        /// child.
        /// </summary>
        int childCount = 0;
        /// <summary>
        /// singleInterva feeds only the grid width; cardInterval is the x step between grid cards
        /// (178 card width + 34 gap = 212).
        /// </summary>
        int singleInterva = 34;
        int cardInterval = 212;
        int initCardCount = 8;  //初始生成卡牌数
        int showCardCount = 6;  //开始显示的卡牌数量
        /// <summary>
        /// initIndex is the itemList index of the first grid card; lastIndex is the index just past
        /// the last one, kept equal to initIndex + childCount.
        /// </summary>
        int initIndex;
        int lastIndex;
        /// <summary>
        /// Two stack slots per side: slot 0 goes to the last sibling (drawn on top) and slot 1 to
        /// the one below it.
        /// </summary>
        Vector3[] rightPos = new Vector3[2] { new Vector3(485f, -336f), new Vector3(520f, -350f) };
        Vector3[] leftPos = new Vector3[2] { new Vector3(-656f, -336f), new Vector3(-690f, -350f) };

        /// <summary>
        /// Maps hero id to the wrapper bound to it; holds only heroes that have a card.
        /// </summary>
        Dictionary<string, BaseItem> idBaseDic;
        List<BaseItem> itemDataList; //处于列表的卡牌数据 可能为空
        /// <summary>
        /// World-space x thresholds compared with Transform.position. Each direction uses a
        /// slightly different value (371.3 against 373, 379.9 against 381.8), so a card that has
        /// just crossed is not sent straight back.
        /// </summary>
        float leftLimitPos = 371.3f;
        float rightLimitPos = 379.9f;
        float rightLimitPos2 = 381.8f;
        float leftLimitPos2 = 373f;
        /// <summary>
        /// Selection state and array type per hero id. They survive rebuilds, so a card created or
        /// rebound later takes on the stored selection.
        /// </summary>
        Dictionary<string, bool> stateDic;
        Dictionary<string, int> arrayTypeDic;
        int arrayType;
        public BattleArrayLayout(Transform _trans)
        {
            m_trans = _trans;
            leftLayout = m_trans.Find("leftLayout").gameObject.transform;
            rightLayout = m_trans.Find("rightLayout").gameObject.transform;

            // The card prefab is read from a "Prefab/cardPrefab" node beside this layout, under
            // the same parent.
            itemPrb = m_trans.parent.Find("Prefab/cardPrefab").gameObject;
            gridLayout = m_trans.Find("scrollRect/grid").gameObject;
            scorllLayout = m_trans.Find("scrollRect").GetComponent<ScrollRect>();
            scorllLayout.onValueChanged = new ScrollRect.ScrollRectEvent();
            scorllLayout.onValueChanged.AddListener(OnScrollValueChange);
            // Must follow the grid and prefab lookups above, because the pool is built into
            // gridLayout from itemPrb.
            InitArrayItemList();
            idBaseDic = new Dictionary<string, BaseItem>();
            itemDataList = new List<BaseItem>();
            stateDic = new Dictionary<string, bool>();
            arrayTypeDic = new Dictionary<string, int>();
            // Taken after the pool is built, so the first scroll callback compares against the
            // resting grid position.
            lastGridPos = gridLayout.transform.localPosition;
            initIndex = 0;
        }
        public Transform Mtrans
        {
            get { return m_trans; }
        }
        /// <summary>
        /// Expects "templateId#index". int.Parse throws on a non-number, and a string without '#'
        /// throws IndexOutOfRange. For every hero with that template id at any index other than the
        /// given one, its card content is swapped with the card at that index. Example "1005#2"
        /// with heroList[4].templedId 1005: if hero 4 already has a card, the two cards exchange
        /// data and dictionary keys. data.heroList itself is not reordered.
        /// </summary>
        public void SetAssignHeroRankPos(string _str)
        {
            int maxCount = data.heroList.Count;
            string[] spArr = _str.Split('#');
            int carTempId = int.Parse(spArr[0]);
            int newCarIndex = int.Parse(spArr[1]);
            for (int i = 0; i < maxCount; i++)
            {
                if (data.heroList[i].templedId == carTempId && i != newCarIndex)
                {
                    string newId = data.heroList[i].id;
                    string oldId = data.heroList[newCarIndex].id;
                    // Branches on whether hero i already has a card; the first branch also indexes
                    // oldId and expects it in the dictionary.
                    if (idBaseDic.ContainsKey(newId))
                    {
                        idBaseDic[oldId].UpdateData(data.heroList[i], RaceType.Hero);
                        idBaseDic[oldId].Trans.name = data.heroList[i].templedId.ToString();
                        idBaseDic[newId].UpdateData(data.heroList[newCarIndex], RaceType.Hero);
                        idBaseDic[newId].Trans.name = data.heroList[newCarIndex].templedId.ToString();
                        BaseItem swapItem = idBaseDic[oldId];
                        idBaseDic[oldId] = idBaseDic[newId];
                        idBaseDic[newId] = swapItem;
                    }
                    else
                    {
                        // Hero i has no card yet, so the pooled object at newCarIndex is rewrapped
                        // for it and re-keyed from the old hero id to the new one.
                        HeroItem hero = new HeroItem(itemList[newCarIndex].transform, scorllLayout);
                        idBaseDic.Remove(oldId);
                        idBaseDic.Add(newId, hero);
                        hero.UpdateData(data.heroList[i], RaceType.Hero);
                        hero.Trans.name = data.heroList[i].templedId.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Only the last two children of the left stack are positioned (last child to leftPos[0],
        /// the one before to leftPos[1]); earlier children keep their current place.
        /// </summary>
        void SetLeftCardPos()
        {
            int childCount = leftLayout.transform.childCount;
            int pos = 0;
            for (int i = childCount - 1; i >= 0; i--)
            {
                if (pos < 2)
                {
                    leftLayout.transform.GetChild(i).GetComponent<RectTransform>().anchoredPosition3D = leftPos[pos];
                }
                else
                {
                    return;
                }
                pos++;
            }
        }
        /// <summary>
        /// 滚动条滚动回调方法
        /// </summary>
        void OnScrollValueChange(Vector2 _vt2)
        {
            interval = initIndex == 0 || initIndex == -1 ? singleInterva : cardInterval;
            //滚动到边缘时切换牌的父物体 无 下级数据
            if ((lastGridPos.x - gridLayout.transform.localPosition.x) > 0)//向左滑动
            {
                if (gridLayout.transform.childCount > 0)
                {
                    // When the first grid card reaches leftLimitPos or less in world x, it moves
                    // to the left stack and initIndex advances by one.
                    if (gridLayout.transform.GetChild(0).position.x <= leftLimitPos)
                    {
                        gridLayout.transform.GetChild(0).SetParent(leftLayout);
                        SetLeftCardPos();
                        childCount = gridLayout.transform.childCount;
                        //刷新层级 
                        initIndex = initIndex + 1;
                    }
                }
                if (gridLayout.transform.childCount > 0)
                {
                    // When the last grid card reaches rightLimitPos and a pooled card exists at
                    // lastIndex, that card joins the grid, positions are reapplied, and one more
                    // card is created in the right stack. Example from the start: child 0 leaves
                    // (childCount 5, initIndex 1), itemList[6] joins (childCount 6), cards are
                    // placed at x 212 to 1272, and lastIndex becomes 7.
                    if (gridLayout.transform.GetChild(childCount - 1).position.x <= rightLimitPos && itemList.Count > lastIndex)
                    {
                        itemList[lastIndex].transform.SetParent(gridLayout.transform);
                        childCount = gridLayout.transform.childCount;
                        SetRightCardPos();
                        SetAllCardPos(initIndex);
                        CreatCardAndAddToList();    //创建新的卡牌并计入List
                        lastIndex = initIndex + childCount;
                    }
                }
                lastGridPos.x = gridLayout.transform.localPosition.x;
            }
            else if ((gridLayout.transform.localPosition.x - lastGridPos.x) > 0)//向右滑动
            {
                if (gridLayout.transform.childCount > 0)
                {
                    // Scrolling right: the last grid card, past rightLimitPos2, returns to the
                    // right stack. It is first set to rightPos[0] as a world position, then
                    // SetRightCardPos sets the anchored slots, and lastIndex drops by one.
                    if (gridLayout.transform.GetChild(childCount - 1).position.x >= rightLimitPos2)
                    {
                        itemList[lastIndex - 1].transform.SetParent(rightLayout.transform);
                        itemList[lastIndex - 1].transform.position = rightPos[0];
                        SetRightCardPos();
                        childCount = gridLayout.transform.childCount;
                        lastIndex = initIndex + childCount;
                    }
                }
                if (gridLayout.transform.childCount > 0)
                {
                    // When the first grid card reaches leftLimitPos2, the card before it in
                    // itemList comes back from the left stack as the first grid child, and all
                    // grid cards are repositioned from the new start index.
                    if (gridLayout.transform.GetChild(0).position.x >= leftLimitPos2)
                    {
                        // At initIndex 0 there is no earlier card, and the decrement below is also
                        // skipped, so initIndex never goes negative.
                        if (initIndex - 1 >= 0)
                        {
                            itemList[initIndex - 1].transform.SetParent(gridLayout.transform);
                            itemList[initIndex - 1].transform.SetAsFirstSibling();
                            SetLeftCardPos();
                            SetAllCardPos(initIndex - 1);
                            childCount = gridLayout.transform.childCount;
                        }
                        if (initIndex > 0)
                        {
                            initIndex = initIndex - 1;
                        }
                    }
                }
                lastGridPos.x = gridLayout.transform.localPosition.x;
            }
        }
        /// <summary>
        /// Places grid child i at x (_index + i) * 212, so each card sits where its itemList index
        /// belongs in the scrolled content; example _index 2 with 6 children gives 424, 636, …
        /// 1484. Each card with data then gets SelectItem with type -1, which raises selected cards
        /// back to y 59.5 after this x reset and, for heroes, leaves the label text alone.
        /// </summary>
        void SetAllCardPos(int _index)
        {
            int childCount = gridLayout.transform.childCount;
            Debuger.Log("******" + _index + "  " + itemDataList.Count, string.Empty);
            for (int i = 0; i < childCount; i++)
            {
                gridLayout.transform.GetChild(i).GetComponent<RectTransform>().anchoredPosition3D = new Vector2((_index + i) * cardInterval, 0f);
                if ((_index + 1) >= 0 && itemDataList.Count > (_index + i))
                {
                    BaseItem itemData = itemDataList[_index + i];
                    itemData.SelectItem(itemData.IsSelect, -1);
                }
            }
        }
        /// <summary>
        /// Mirror of SetLeftCardPos for the right stack: last child to rightPos[0], the one before
        /// to rightPos[1], others untouched.
        /// </summary>
        void SetRightCardPos()
        {
            int childCount = rightLayout.transform.childCount;
            int pos = 0;
            for (int i = childCount - 1; i >= 0; i--)
            {
                if (pos < 2)
                {
                    rightLayout.transform.GetChild(i).GetComponent<RectTransform>().anchoredPosition3D = rightPos[pos];
                }
                else
                {
                    return;
                }
                pos++;
            }
        }
        /// <summary>
        /// The stored arrayType becomes the default array type recorded for heroes seen for the
        /// first time.
        /// </summary>
        public void UpdateLayout(int _type, UIBattleArrayData _data, int _arrayType)
        {
            data = _data;
            type = _type;
            arrayType = _arrayType;
            if (_type == 0)
            {
                //英雄类型
                CreatHeroList();

            }
        }

        /// <summary>
        /// 动态牌如果为新创建的牌 要实例化并加到itemList
        /// </summary>
        void CreatCardAndAddToList()
        {
            if (type == 0 && itemList.Count < data.heroList.Count)
            {
                GameObject newHeroItemObj = GameObject.Instantiate(itemPrb);
                newHeroItemObj.transform.SetParent(rightLayout.transform);
                newHeroItemObj.transform.localScale = Vector3.one;
                newHeroItemObj.transform.GetComponent<RectTransform>().anchoredPosition3D = rightPos[1];
                newHeroItemObj.transform.SetAsFirstSibling();
                itemList.Add(newHeroItemObj);
                HeroItem item = new HeroItem(newHeroItemObj.transform, scorllLayout);
                int index = itemList.Count - 1;
                item.UpdateData(data.heroList[index], RaceType.Hero);
                newHeroItemObj.name = data.heroList[index].templedId.ToString();
                // Dictionary.Add throws ArgumentException if two heroes share an id.
                idBaseDic.Add(data.heroList[index].id, item);
                itemDataList.Add(item);
                if (stateDic.ContainsKey(data.heroList[index].id))
                {
                    UnitSelectChange(data.heroList[index].id, stateDic[data.heroList[index].id], arrayTypeDic[data.heroList[index].id]);
                }
                else
                {
                    stateDic.Add(data.heroList[index].id, false);
                    arrayTypeDic.Add(data.heroList[index].id, this.arrayType);
                }

            }
        }
        /// <summary>
        /// Creates initCardCount (8) clones. The first showCardCount (6) go into the grid at x 0,
        /// 212, … 1060. The other two go to the right stack at rightPos[0] and rightPos[1], each
        /// moved to first sibling, so the later clone ends up beneath the earlier.
        /// </summary>
        void InitArrayItemList()
        {
            itemList = new List<GameObject>();
            //偏移量
            for (int i = 0; i < initCardCount; i++)
            {
                GameObject newHeroItemObj = GameObject.Instantiate(itemPrb);
                if (i < showCardCount)
                {
                    newHeroItemObj.transform.SetParent(gridLayout.transform);
                    newHeroItemObj.transform.localScale = Vector3.one;
                    newHeroItemObj.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(i * 212, 0f, 0f);
                }
                else
                {
                    newHeroItemObj.transform.SetParent(rightLayout.transform);
                    newHeroItemObj.transform.localScale = Vector3.one;
                    // i - 6 is 0 or 1 here, and rightPos has only two entries, so at most two more
                    // cards than showCardCount can be placed this way.
                    newHeroItemObj.GetComponent<RectTransform>().anchoredPosition3D = rightPos[i - (showCardCount)];
                    newHeroItemObj.transform.SetAsFirstSibling();
                }
                newHeroItemObj.SetActive(true);
                newHeroItemObj.name = i.ToString();
                itemList.Add(newHeroItemObj);
            }
            // Leaves childCount and lastIndex at 6 and initIndex at 0, marking grid cards 0 to 5.
            childCount = gridLayout.transform.childCount;
            lastIndex = childCount;
            initIndex = 0;
        }
        /// <summary>
        /// Rewraps every pooled object in a new HeroItem, binding it to the hero at the same index
        /// or hiding it when there are fewer heroes. The dictionaries are cleared and rebuilt, but
        /// stateDic and arrayTypeDic are not, so selections persist for ids seen before.
        /// </summary>
        public void CreatHeroList()
        {

            idBaseDic.Clear();
            itemDataList.Clear();
            int cardCount = data.heroList.Count;
            int maxCount = cardCount > initCardCount ? cardCount : initCardCount;
            for (int i = 0; i < itemList.Count; i++)
            {
                HeroItem item = new HeroItem(itemList[i].transform, scorllLayout);
                if (i < cardCount)
                {
                    itemList[i].gameObject.SetActive(true);
                    item.UpdateData(data.heroList[i], RaceType.Hero);
                    itemList[i].name = data.heroList[i].templedId.ToString();
                    // Duplicate hero ids make Add throw.
                    idBaseDic.Add(data.heroList[i].id, item);
                    itemDataList.Add(item);
                    if (stateDic.ContainsKey(data.heroList[i].id))
                    {
                        // Restores the remembered selection onto the new wrapper; UnitSelectChange
                        // writes the same values back to the state maps.
                        UnitSelectChange(data.heroList[i].id, stateDic[data.heroList[i].id], arrayTypeDic[data.heroList[i].id]);
                    }
                    else
                    {
                        stateDic.Add(data.heroList[i].id, false);
                        arrayTypeDic.Add(data.heroList[i].id, this.arrayType);
                    }
                }
                else
                {
                    //默认隐藏
                    item.UpdateData(null, RaceType.Hero);
                    // Hidden cards stay in itemList and keep their current parent.
                    itemList[i].gameObject.SetActive(false);
                }
            }
            SetGridlayoutSizedetail(cardCount);

        }
        /// <summary>
        /// Updates the card if one exists, and always records the state, so a hero without a card
        /// gets it when CreatCardAndAddToList builds one.
        /// </summary>
        public void UnitSelectChange(string _id, bool _isSelect, int _arrayType)
        {
            if (idBaseDic.ContainsKey(_id))
            {
                idBaseDic[_id].SelectItem(_isSelect, _arrayType);
            }
            if (stateDic.ContainsKey(_id))
            {
                stateDic[_id] = _isSelect;
                arrayTypeDic[_id] = _arrayType;
            }
            else
            {
                stateDic.Add(_id, _isSelect);
                arrayTypeDic.Add(_id, _arrayType);
            }
        }
        /// <summary>
        /// Width is count * 178 plus (count - 1) * 34; 8 cards give 1424 + 238 = 1662, and 0 cards
        /// give -34. Height is fixed at 264.
        /// </summary>
        void SetGridlayoutSizedetail(int _count)
        {
            //178  +   (34  )  +178
            int width = (_count * 178) + ((_count - 1) * singleInterva);
            gridLayout.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(width, 264f);
        }
    }
    /// <summary>
    /// 单项基类
    /// </summary>
    public class BaseItem
    {
        protected Image icon;
        protected Text level;
        protected GameObject selectIcon;
        protected string itemId;
        bool isSelect;
        GameObject mask;
        protected Image profession;
        protected float radius;
        Transform trans;
        protected Image score;
        protected Vector3 mPos;
        protected float halfHight;
        protected Image pos;    //阵型标记
        protected Image posDi;  //阵型标记底板
        protected Image frame1;
        protected Image frame2;
        protected GameObject zhan;  //提示已上阵
        /// <summary>
        /// Recomputed on every SelectItem from the parent's name.
        /// </summary>
        protected bool isAtList; //标记是否处于列表上
        protected UILayoutBattleArrayDynamic.RaceType raceType = UILayoutBattleArrayDynamic.RaceType.Hero; //标记处于英雄还是战士
        private ScrollRect scrollRect;
        protected GameObject startBg;
        float initMouseY;    //鼠标按下初始位置y
        bool isDrag;
        float initTime = 0;
        protected BattleArrayItem itemData;
        protected CanvasGroup canvasGroup;
        /// <summary>
        /// Cleared once a drag event arrives more than 0.1 s after the press, so ClickButton
        /// ignores long presses.
        /// </summary>
        bool isClick = true;
        public BaseItem(Transform _trans, ScrollRect _scorllLayout)
        {
            trans = _trans;
            scrollRect = _scorllLayout;
            icon = _trans.Find("icon").GetComponent<Image>();
            zhan = _trans.Find("zhan").gameObject;
            selectIcon = _trans.Find("mask").gameObject;
            profession = _trans.Find("Image").GetComponent<Image>();
            frame1 = _trans.Find("frame").GetComponent<Image>();
            frame2 = _trans.Find("frame2").GetComponent<Image>();
            startBg = _trans.Find("stardi").gameObject;
            profession.gameObject.SetActive(false);
            canvasGroup = _trans.GetComponent<CanvasGroup>();
            // Callbacks are assigned rather than added, so wrapping the same object again (as
            // CreatHeroList does) sends its events only to the newest wrapper.
            ButtonExtends iconBtn = _trans.Find("cardPrefab").GetComponent<ButtonExtends>();
            iconBtn.onDragBegin = OnBeginDrag;
            iconBtn.onClick = new Button.ButtonClickedEvent();
            iconBtn.onClick.AddListener(ClickButton);
            iconBtn.onDown = OnBtnDown;
            iconBtn.onUp = OnBtnUp;
            iconBtn.onDrag = OnBtnDrag;
            iconBtn.onDragEnd = OnBtnDragEnd;
            // Resting position with y forced to 0; SelectItem refreshes it on each call.
            mPos = _trans.GetComponent<RectTransform>().anchoredPosition3D;
            mPos.y = 0f;
            // Clears mask and label on construction; this is why CreatHeroList and
            // CreatCardAndAddToList reapply the stored selection afterwards.
            SelectItem(false, 0);
        }
        public Transform Trans
        {
            get { return trans; }
        }
        public bool IsSelect { get { return isSelect; } }
        /// <summary>
        /// 开始拖动回调
        /// </summary>
        /// <param name="_data"></param>
        void OnBeginDrag(PointerEventData _data)
        {
            // Until the upward threshold is crossed, drags go to the ScrollRect, so pressing on a
            // card still scrolls the strip.
            if (!isDrag)
            {
                scrollRect.OnBeginDrag(_data);
            }
        }
        /// <summary>
        /// Records screen y and real time for the drag and click tests, and removes a
        /// "guide_wead_effect" child if present.
        /// </summary>
        void OnBtnDown(PointerEventData _data)
        {
            initMouseY = Input.mousePosition.y;
            initTime = Time.realtimeSinceStartup;
            isClick = true;
            isDrag = false;
            //关闭指引

            Transform guideTrans = trans.Find("cardPrefab/guide_wead_effect");
            if (guideTrans != null)
            {
                GameObject.Destroy(guideTrans.gameObject);
            }
        }
        /// <summary>
        /// Ends a card drag by sending CHECK_DRAG with null and making the card visible again.
        /// </summary>
        void OnBtnUp(PointerEventData _data)
        {
            if (!string.IsNullOrEmpty(itemId))
            {
                if (isDrag)
                {
                    FacadeManager.Instance.SendNotification(NotificationType.BATTLE_ARRAY_CHECK_DRAG, null);
                    canvasGroup.alpha = 1.0f;
                }
            }
            isDrag = false;
        }
        /// <summary>
        /// Before a card drag, each event scrolls the strip. Once the pointer is more than 20
        /// screen pixels above the press y (press at 300, now at 325), it sends CHECK_DRAG with the
        /// item data and hides the card with alpha 0. Moving down never starts a drag. After that,
        /// every drag event sends BATTLE_ARRAY_DRAG with the id.
        /// </summary>
        void OnBtnDrag(PointerEventData _data)
        {
            if (!isDrag)
            {
                scrollRect.OnDrag(_data);
                if (Input.mousePosition.y - initMouseY > 20 && !string.IsNullOrEmpty(itemId))
                {
                    FacadeManager.Instance.SendNotification(NotificationType.BATTLE_ARRAY_CHECK_DRAG, itemData);
                    isDrag = true;
                    canvasGroup.alpha = 0.0f;
                }
                if (Time.realtimeSinceStartup - initTime > 0.1f)
                {
                    isClick = false;
                }
            }
            else
            {
                //开始拖动
                if (!string.IsNullOrEmpty(itemId))
                {
                    FacadeManager.Instance.SendNotification(NotificationType.BATTLE_ARRAY_DRAG, itemId);
                }
            }
        }
        /// <summary>
        /// Closes whichever mode was active: ends the ScrollRect drag, or sends CHECK_DRAG with
        /// null and leaves card drag mode.
        /// </summary>
        void OnBtnDragEnd(PointerEventData _data)
        {
            if (!isDrag)
            {
                scrollRect.OnEndDrag(_data);
            }
            else
            {
                if (!string.IsNullOrEmpty(itemId))
                {
                    FacadeManager.Instance.SendNotification(NotificationType.BATTLE_ARRAY_CHECK_DRAG, null);
                }
                isDrag = false;
            }
        }
        /// <summary>
        /// Reacts only for a card with data and only if no drag event came more than 0.1 s after
        /// the press.
        /// </summary>
        void ClickButton()
        {
            if (!string.IsNullOrEmpty(itemId))
            {
                if (isClick)
                {
                    AudioManager.Instance.PlayVoice("s_paper_click");
                    FacadeManager.Instance.SendNotification(NotificationType.BATTLE_ARRAY_CHANGE, itemId);
                }

            }
        }
        /// <summary>
        /// Null data hides the card object. Otherwise it sets the star background for heroStar &gt;
        /// 0, loads the icon "{cardIcon}_sc" and two frame sprites chosen from heroRate with
        /// suffixes 1 and 0, shows the card and stores its id.
        /// </summary>
        public virtual void UpdateData(BattleArrayItem _item, UILayoutBattleArrayDynamic.RaceType _type = UILayoutBattleArrayDynamic.RaceType.Hero)
        {
            if (_item != null)
            {
                if (_item.heroStar > 0)
                {
                    startBg.SetActive(true);
                }
                else
                {
                    startBg.SetActive(false);
                }
                itemData = _item;
                raceType = _type;
                icon.sprite = Utils.LoadSprite(string.Format("{0}_sc", itemData.cardIcon), _item.cardIcon);
                string frame = Utils.GetSmalHeroCardFrameByScore(_item.heroRate);
                frame1.sprite = Utils.LoadSprite(string.Format("{0}1", frame));
                frame2.sprite = Utils.LoadSprite(string.Format("{0}0", frame));
                trans.gameObject.SetActive(true);
                itemId = _item.id;
            }else
            {
                trans.gameObject.SetActive(false);
            }
        }
        /// <summary>
        /// Mask and "zhan" marker follow the selection. For cards in the grid, a selected card is
        /// raised to y 59.5 and an unselected one drops to 0, keeping x and z; cards in the side
        /// stacks keep their position.
        /// </summary>
        public void SelectItem(bool _isSelect, int _type)
        {
            selectIcon.SetActive(_isSelect);
            if (_type == 0 || raceType == UILayoutBattleArrayDynamic.RaceType.Soldier)
            {
                zhan.transform.Find("Text").GetComponent<Text>().text = string.Empty;
            }
            else if (_type == 1)
            {
                zhan.transform.Find("Text").GetComponent<Text>().text = string.Empty;
            }
            zhan.SetActive(_isSelect);
            isSelect = _isSelect;
            // Re-read each call, so the x used follows the card's current layout position.
            mPos = trans.GetComponent<RectTransform>().anchoredPosition3D;
            isAtList = GetIsAtList();
            if (isAtList)
            {
                if (_isSelect)
                {
                    trans.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(mPos.x, 59.5f, mPos.z);
                }
                else
                {
                    mPos.y = 0f;
                    trans.GetComponent<RectTransform>().anchoredPosition3D = mPos;
                }
            }
        }
        /// <summary>
        /// Depends on the scroll grid object being named exactly "grid"; any other parent counts as
        /// a side stack.
        /// </summary>
        public bool GetIsAtList()
        {
            if (trans.parent.name == "grid")
            {
                return true;
            }
            return false;
        }
    }
    /// <summary>
    /// 英雄卡牌条目
    /// </summary>
    public class HeroItem : BaseItem
    {
        GameObject starPre;  //星星预设
        GameObject starParent; //星星父物体
        Slider bloodSlider;  //血量值
        Material grayMat;//灰色材质 卡牌死亡默认灰色
        GameObject cardPrefab;
        public HeroItem(Transform _trans, ScrollRect _scroll) : base(_trans, _scroll)
        {
            starPre = _trans.Find("star").gameObject;
            starParent = _trans.Find("grid").gameObject;
            cardPrefab = _trans.Find("cardPrefab").gameObject;
        }

        /// <summary>
        /// Runs the base first, so null data hides the card; the profession icon is still switched
        /// on, but it is not shown while the card is hidden. With data, it registers a guide tag
        /// named from the template id, sets the profession sprite and rebuilds one star per
        /// heroStar.
        /// </summary>
        public override void UpdateData(BattleArrayItem _item, UILayoutBattleArrayDynamic.RaceType _type = UILayoutBattleArrayDynamic.RaceType.Hero)
        {
            base.UpdateData(_item, _type);
            profession.gameObject.SetActive(true);
            if (_item == null)
            {
                return;
            }
            UIGuideSoleTag iconBtn = cardPrefab.transform.GetOrAddComponent<UIGuideSoleTag>();
            iconBtn.sole_tag_id = "UIWindowBattleArrayNew2_hero_" + _item.templedId;
            iconBtn.isExecuteFinish = true;
            GuideMonitorAddSoleTag.Add(iconBtn);
            profession.sprite = Utils.LoadSprite(Utils.GetProfessionImg(_item.heroPosition));
            // DestroyImmediate lowers childCount at once; Destroy waits until the end of the
            // frame, so this loop would never end.
            while (starParent.transform.childCount != 0)
            {
                Object.DestroyImmediate(starParent.transform.GetChild(0).gameObject);
            }
            if (_item != null)
            {
                int num = _item.heroStar;
                for (int i = 0; i < num; i++)
                {
                    GameObject star = Utils.AddChild(starParent, starPre);
                    if (star != null)
                    {
                        star.SetActive(true);
                    }
                }
            }

        }

    }
    #endregion
}
