/*
 * Shows a horizontal card carousel in a CustomScrollRect. Cards sit 240 units apart, and the card
 * nearest the content's current offset counts as selected. The constructor clears the content,
 * builds one SingleItem per data entry and hooks the scroll, drag and stop callbacks. Each scroll
 * clamps the content, then re-lays out every card's scale, selection and draw order. A card that
 * becomes selected reports back through OnSelectFunc, which records the center index and re-ranks
 * the cards. Clicks either forward to the caller or tween the content toward the card, and a
 * scroll stop snaps to the nearest multiple of 240.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;

public class CustomList
{
    /// <summary>
    /// Wraps one card GameObject. It holds the card's data, slot index, draw-order rank and
    /// selection flag, plus the callbacks it uses to talk back to CustomList.
    /// </summary>
    public class SingleItem
    {
        private object m_data;
        private Transform mTrans;
        private RectTransform mRectTrans;
        private RectTransform m_transParent;
        private System.Action<Vector3> m_scrollHeroList;
        private System.Action<GameObject, object> m_updateItemFunc;
        private System.Action<GameObject, object> m_clickSelFunc;
        private System.Action<GameObject, object, int> m_onSelFunc;

        private int m_nTotalCnt;
        /// <summary>
        /// Slot index: SetCardPos places the card at x = m_index * 240, and CustomList reads this
        /// value to rank cards around the center.
        /// </summary>
        public int m_index;
        private bool m_isSel;
        /// <summary>
        /// Rank by distance from the centered card; the centered card has rank 0 and becomes the
        /// last sibling.
        /// </summary>
        private int m_sort;

        private float m_fLastPosX;

        public SingleItem()
        {
        }

        public void InitHeroCard(object data, int index, GameObject _game,
            System.Action<GameObject, object> _updateItemFunc,
            System.Action<Vector3> _scrollHeroList, 
            System.Action<GameObject, object> _clickSelFunc, int nTotalCnt,
            System.Action<GameObject, object, int> _OnSelFunc = null
        )
        {
            _game.SetActive(true);
            // Placeholder scale, kept until SetCardPos sets the scale from the scroll offset.
            _game.transform.localScale = new Vector3(0.2f, 0.3f, 1f);
            mTrans = _game.transform;
            // The parent is the scroll content; SetCardPos reads its anchoredPosition.x as the
            // current scroll offset.
            m_transParent = mTrans.parent.GetComponent<RectTransform>();
            mRectTrans = mTrans.GetComponent<RectTransform>();
          
            m_index = index;
            m_sort = index;
            m_updateItemFunc = _updateItemFunc;
            m_scrollHeroList = _scrollHeroList;
            m_nTotalCnt = nTotalCnt;
            m_clickSelFunc = _clickSelFunc;
            m_onSelFunc = _OnSelFunc;

            UpdateCardInfo(data);

            Button btn = mTrans.GetOrAddComponent<Button>();
            // A fresh click event drops any listeners copied from the cloned template before
            // OnClickCard is added.
            btn.onClick = new Button.ButtonClickedEvent();
            btn.onClick.AddListener(OnClickCard);

            // Card 0 starts selected, which fires the selection callback. In CustomList's
            // constructor this runs before the card is added to m_Items.
            SetSelectedSatus(index == 0);
        }

        public void GetPoint()
        {

        }

        public void UpdateSort(int _sort)
        {
            m_sort = _sort;
        }

        public void UpdateCardInfo(object data)
        {
            m_data = data;
            if (null != m_updateItemFunc)
                m_updateItemFunc.Invoke(mTrans.gameObject, data);
        }

        /// <summary>
        /// 设置 cardItem 的位置缩放，大小
        /// </summary>
        public void SetCardPos()
        {

            // Trace: with m_index 2 and content at x -420, _itemPos is 480 and _p = 60/240 = 0.25,
            // so the scale is 1 - 1.25 * 0.1 = 0.875. _p rounds to 0, so the card is selected. At
            // content x -480, card 3 gets _p 1 and scale 0.8.
            float _itemPos = m_index * 240;

            float _p = Mathf.Abs(_itemPos + m_transParent.anchoredPosition.x) / 240;
            int _roundedP = Mathf.RoundToInt(_p);
            int _discretedP = Mathf.RoundToInt((_itemPos + m_transParent.anchoredPosition.x) / 240);
          
            mRectTrans.anchoredPosition = new Vector2(_itemPos, 0);
            mRectTrans.localScale = Vector3.one * (1 - (_p + 1) * 0.1f);
            
            SetSelectedSatus(_roundedP == 0);

            // A higher rank gives a lower sibling index. With 5 cards, rank 0 becomes sibling 4,
            // which Unity UI draws above earlier siblings.
            mTrans.SetSiblingIndex(m_nTotalCnt - m_sort - 1); 

        }


        /// <summary>
        /// 手动设置 cardItem 的坐标
        /// </summary>
        /// <param name="_index"></param>
        public void UpdateCardInfo(object data, int _index)
        {
            // The index is set and the card moved before the data refresh, so the update callback
            // sees the card already in its new slot.
            m_index = _index;
            SetCardPos();
            UpdateCardInfo(data);
        }

        /// <summary>
        /// 设置卡片的勾选状态
        /// </summary>
        /// <param name="isSelected"></param>
        public void SetSelectedSatus(bool isSelected)
        {
            // The early return means the sound and m_onSelFunc fire only when the card changes to
            // selected, not on every relayout of a card that is already selected.
            if (m_isSel == isSelected)
            {
                return;
            }
            m_isSel = isSelected;
            if (m_isSel)
            {
				SimpleSingleton<AudioManager>.Instance.PlayVoice(@"s_button_card_jump");
                // Passes m_index so CustomList learns which slot is now centered.
                if (null != m_onSelFunc)
                    m_onSelFunc.Invoke(mTrans.gameObject, m_data, m_index);
            }
        }

        #region handle click event

        protected void OnClickCard()
        {
            // Clicking the selected card calls the caller's click handler. Clicking any other card
            // moves the content to the card's negated local position; a card at local x 720 gives
            // a target of -720.
            if (m_isSel)
            {
                if (null != m_clickSelFunc)
                    m_clickSelFunc.Invoke(this.mTrans.gameObject, m_data);
            }
            else
            {
                if (null != m_scrollHeroList)
                    m_scrollHeroList.Invoke(-this.mTrans.localPosition);
            }
        }

        #endregion
    }

    /// <summary>
    /// The scroll content. Its anchoredPosition.x is clamped between -(count-1)*240 and 0 and is
    /// the offset every card is laid out against.
    /// </summary>
    private RectTransform m_transSV;
    /// <summary>
    /// The current move of the content; it is paused before a new move starts or a drag begins, so
    /// two movements don't fight.
    /// </summary>
    private Tweener m_tweener;
    private CustomScrollRect m_sclRect;

    private List<SingleItem> m_Items;

    private System.Action<GameObject, object> onSelFunc;

    private object[] m_data;

    /// <summary>
    /// Content x at the last rank check in OnHeroListScroll; the constructor also uses it as the
    /// offset the list slides to.
    /// </summary>
    private float m_fLastPosX;

    private int targetIndex;
    /// <summary>
    /// Slot index of the currently selected card, set by OnSelectFunc and used by UpdateSort.
    /// </summary>
    private int centerIndex;

    private bool isForceKeepPos = false;

    public CustomList(object[] _data, RectTransform _transSV, GameObject _objTpl,
        System.Action<GameObject, object> _updateFunc,
        System.Action<GameObject, object> _onClickFunc,
        int heroid,
        string _listName = "",
        System.Action<GameObject, object> _onSelFunc = null)
    {
        this.m_transSV = _transSV;
        // The CustomScrollRect sits on the content's parent; the assignments below route its stop,
        // scroll and drag events to this list.
        m_sclRect = m_transSV.parent.GetComponent<CustomScrollRect>();
        m_sclRect.inertiaKeepTime = 0.15f;
        m_sclRect.stopScrollCallback = OnScrollStop;
        m_sclRect.onValueChanged = new ScrollRect.ScrollRectEvent();
        m_sclRect.onValueChanged.AddListener(OnHeroListScroll);
        m_sclRect.beginDragCallback = OnSvBeginDrag;

        // Object.Destroy removes objects only at the end of the frame, so GetChild(i) still finds
        // every original child during this loop.
        int count = _transSV.childCount;
        for (int i = 0; i < count; ++i)
        {
            Object.Destroy(_transSV.GetChild(i).gameObject);
        }

        // Stores the data and resets the content to offset 0 before any card is created.
        UpdateList(_data);

        m_Items = new List<SingleItem>();
        count = _data.Length;

        // Zero scale hides the list until ShowList restores it after the end of the frame.
        _transSV.localScale = Vector3.zero;
        // Width is count * 480 + 1600; for example, 10 cards give 6400 by 800.
        _transSV.GetComponent<RectTransform>().sizeDelta = new Vector2(_data.Length * 240 * 2 + 1600, 800);

        onSelFunc = _onSelFunc;
        for (int i = 0; i < count; i++)
        {
            SingleItem single = new SingleItem();
            // MoveScrollView is each card's scroll callback and OnSelectFunc its selection
            // callback, so cards drive the list through these two methods.
            single.InitHeroCard(_data[i], i, Utils.AddChild(m_transSV.gameObject, _objTpl), _updateFunc, MoveScrollView, _onClickFunc, count, OnSelectFunc);

            m_Items.Add(single);
        }

        //keep listPos
        if (!isForceKeepPos && SimpleSingleton<PlayerInfoManager>.Instance.HeroListSign != _listName && SimpleSingleton<StoryManager>.Instance.guideHeroTemplateID == 0)
        {
            // Reached when the list name differs from the stored one and no guide template is set.
            // The name is stored and the list starts at offset 0.
            SimpleSingleton<PlayerInfoManager>.Instance.HeroListSign = _listName;
            m_fLastPosX = 0;
        }
        else
        {
            // Outside a guide, only "setCaptain" computes a start offset; the hero_ names leave
            // m_fLastPosX at its initial 0.
            if (SimpleSingleton<StoryManager>.Instance.guideHeroTemplateID == 0)
            {
                switch (_listName)
                {
                    case "hero_0":
                    case "hero_1":
                    case "hero_2":
                    case "hero_3":
                        break;
                    case "setCaptain":
                        SetCaptainHeroList(heroid);
                        break;
                    default:
                        break;
                }
            }


            isForceKeepPos = false;
            // The content starts one slot (240) to the right of the target and slides to
            // m_fLastPosX over 0.3 s. For a captain with sort 3, that is from -480 to -720.
            m_transSV.anchoredPosition = new Vector2(m_fLastPosX + 240, 0);
            m_transSV.DOLocalMove(new Vector3(m_fLastPosX, 0, 0), 0.3f);
        }

        // CustomList is not a MonoBehaviour, so the coroutine runs on the TimeManager instance.
        Singleton<TimeManager>.Instance.StartCoroutine(ShowList());
    }

    private void SetCaptainHeroList(int captainId)
    {

        // The cast succeeds only when the array passed to the constructor really is a HeroData
        // array; otherwise it throws InvalidCastException.
        UIWindowSetCaptain.HeroData[] tempUserListData = (UIWindowSetCaptain.HeroData[])(object)(m_data);

        for (int i = 0; i < m_data.Length; i++)
        {
            // If several heroes match, the last one wins; if none match, the offset and
            // targetIndex stay unchanged. A sort of 2 gives offset -480.
            if (tempUserListData[i].nHeroId == captainId)
            {
                m_fLastPosX = tempUserListData[i].sort * -240;
                targetIndex = tempUserListData[i].sort;
            }
        }
    }
    /// <summary>
    /// Called by a card when it becomes selected. It forwards to the caller's optional callback,
    /// then re-ranks every card around _center.
    /// </summary>
    public void OnSelectFunc(GameObject _obj, object _data, int _center)
    {
        if (null != onSelFunc)
            onSelFunc.Invoke(_obj, _data);
        centerIndex = _center;
        UpdateSort();
    }

    private void UpdateSort()
    {
        //hero总个数
        int count = m_Items.Count;
        //中心hero前面的hero个数
        int countBefour = 0;
        // Counts the cards to the left of the center.
        for (int i = 0; i < count; i++)
        {
            if (m_Items[i].m_index - centerIndex < 0)
                ++countBefour;
        }

        for (int i = 0; i < count; i++)
        {
            // Trace with 5 cards and centerIndex 2: indices 2, 3 and 4 get ranks 0, 1 and 2. With
            // countBefour 2, index 1 gets 5-2+1-1 = 3 and index 0 gets 4, so cards right of the
            // center rank before those on its left.
            int topSort = m_Items[i].m_index - centerIndex;

            if (topSort >= 0)
            {
                m_Items[i].UpdateSort(topSort);
            }
            else
            {

                m_Items[i].UpdateSort(count - countBefour - topSort - 1);
            }
            m_Items[i].SetCardPos();
        }

    }
    private IEnumerator ShowList()
    {
        // Waiting for the end of the frame lets the cards be created and placed before the list
        // appears at full scale.
        yield return new WaitForEndOfFrame();
        m_transSV.localScale = Vector3.one;
    }

    /// <summary>
    /// Only replaces the stored array used for clamping and the captain lookup; cards keep the data
    /// they were given.
    /// </summary>
    public void UpdateItemRedPoint(object[] _data)
    {
        m_data = _data;
    }
    private void UpdateList(object[] _data)
    {
        m_data = _data;
        m_transSV.anchoredPosition = Vector2.zero;
    }

    private void OnScrollStop(GameObject _go)
    {
        float fPosx = m_transSV.anchoredPosition.x;
        // Trace: content at -500 gives -2.08, which rounds to -2, so the target is -480. An offset
        // that is already aligned returns without a move.
        int nIndxe = Mathf.RoundToInt(fPosx / 240);
        float fTarPos = 240 * nIndxe;
        if (fTarPos == fPosx)
            return;

        MoveScrollView(new Vector3(fTarPos, 0f, 0f));
    }
    private void OnHeroListScroll(Vector2 _v2)
    {
        // Clamps the content between 0 (first card centered) and -(count-1)*240, for example -960
        // with 5 cards.
        if (m_transSV.anchoredPosition.x > 0)
        {
            m_transSV.anchoredPosition = Vector2.zero;
        }
        else if (m_transSV.anchoredPosition.x < -(m_data.Length - 1) * 240)
        {
            m_transSV.anchoredPosition = new Vector2(-(m_data.Length - 1) * 240, 0);
        }

        Vector2 v2 = m_transSV.anchoredPosition;
        //v2.x滚动的位置的偏移量
        if ((v2.x - m_fLastPosX) > 10)
        {
            int _cnt = m_Items.Count;
            for (int i = 0; i < _cnt; i++)
            {

                // Finds the first card at least 3 slots (720) right of center. It re-ranks only
                // when that card's index is 6 or more, then stops searching.
                if (m_Items[i].m_index * 240 + m_transSV.anchoredPosition.x >= 240 * 3)
                {
                    int _topIndex = m_Items[i].m_index - 3 * 2;
                    if (_topIndex >= 0)
                    {
                        UpdateSort();
                    }
                    break;
                }

            }
            m_fLastPosX = v2.x;
        }
        else if ((v2.x - m_fLastPosX) < -10)
        {
            int _cnt = m_Items.Count;
            for (int i = 0; i < _cnt; i++)
            {
                // The mirror case for leftward moves: it finds the first card at least 720 left of
                // center and re-ranks only if that index plus 6 is still below the data length.
                if (m_Items[i].m_index * 240 + m_transSV.anchoredPosition.x <= -240 * 3)
                {
                    int _topIndex = m_Items[i].m_index + 3 * 2;
                    if (_topIndex < m_data.Length)
                    {
                        UpdateSort();

                    }
                    break;
                }

            }
            m_fLastPosX = v2.x;

        }

        int count = m_Items.Count;
        // Every card is re-laid out on each scroll event, which updates scale and selection and
        // can fire OnSelectFunc.
        for (int i = 0; i < count; i++)
        {
            m_Items[i].SetCardPos();
        }

    }

    private void OnSvBeginDrag(GameObject _go)
    {
        if (null != m_tweener)
        {
            // A drag pauses any running move so the drag alone positions the content.
            m_tweener.Pause();
        }
    }

    protected void MoveScrollView(Vector3 _target)
    {
        if (null != m_tweener)
        {
            m_tweener.Pause();
        }

        // Card clicks and scroll-stop snaps both end here, with an OutCirc ease over 0.5 s.
        m_tweener = m_transSV.DOLocalMove(_target, 0.5f).SetEase(Ease.OutCirc);
    }

}
