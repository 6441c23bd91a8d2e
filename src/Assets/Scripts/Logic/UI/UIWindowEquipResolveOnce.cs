/*
 * Confirmation window for a single resolve: it lists the items it yields, a cost with its icon,
 * and an info text. DoInitial finds and wires every child once. DoOnShow stores the userData list
 * of uid strings and runs the butterfly animation, while the list content arrives later with
 * SEND_EQUIP_RESOLVE_ID_LIST, whose ResolveEquipData sets the price display and feeds
 * SetResoveInfo. Rows come from a pool of ItemPrb wrappers cloned from the "wupin" template and
 * reused across notifications. ResolveItems and ResolveEquipData are plain data carriers that
 * UIWindowEquipResolveOnce2 also consumes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.Logic.UI
{
	/// <summary>
	/// UIWindowEquipResolveOnce 
	/// 单次分解装备
	/// </summary>
    public class UIWindowEquipResolveOnce : BaseMediator
    {
        /// <summary>
        /// The title text.
        /// </summary>
        Text titleText;

        /// <summary>
        /// The infomation resolve info.
        /// </summary>
        Text infoResolveInfo;
        /// <summary>
        /// The infomation resolve all ingo.
        /// </summary>
        Text infoResolveAllIngo;
        /// <summary>
        /// The enter button.
        /// </summary>
        Button enterBtn;
        /// <summary>
        /// The cancel button.
        /// </summary>
        Button cancelBtn;
        /// <summary>
        /// Visible only when the cost exceeds the player's gold; it opens the approach window.
        /// </summary>
        Button selectBtn;
        /// <summary>
        /// The object parent.
        /// </summary>
        GameObject objParent;
        /// <summary>
        /// The object prefab.
        /// </summary>
        GameObject objPrefab;
        /// <summary>
        /// The enter text.
        /// </summary>
        Text enterText;
        /// <summary>
        /// The cancel text.
        /// </summary>
        Text cancelText;
        /// <summary>
        /// The price image.
        /// </summary>
        Image priceImage;
        /// <summary>
        /// The price text.
        /// </summary>
        Text priceText;
        /// <summary>
        /// The main trans.
        /// </summary>
        Transform m_trans;
        /// <summary>
        /// The close button.
        /// </summary>
        Button closeBtn;

        /// <summary>
        /// Root-level "BtnClosed" button that shares the close handler with cancel and the corner
        /// close.
        /// </summary>
        Button bgCloseBtn;
        /// <summary>
        /// The uid.
        /// </summary>
        List<string> uid;
        /// <summary>
        /// The resolve date.
        /// </summary>
        List<ResolveItems> myResolveDate;

        /// <summary>
        /// Last ResolveEquipData received; myResolveDate points at its myEquipData list.
        /// </summary>
        ResolveEquipData allData;

        /// <summary>
        /// Hidden when the cost is zero.
        /// </summary>
        GameObject priceObj;
        /// <summary>
        /// Row pool that only grows, so rows made for a longer list stay as hidden children when a
        /// shorter list arrives.
        /// </summary>
        List<ItemPrb> itemList = new List<ItemPrb>();

        GameObject shuyeParent;
        /// <summary>
        /// Created on the first show and replayed with AnimState.IN on later shows, so the window
        /// keeps a single animation object.
        /// </summary>
        ArtAnim shuyeAnim;
        /// <summary>
        /// Dos the initial.
        /// </summary>
        protected override void DoInitial()
        {
            // Every path below must exist in the prefab; Transform.Find returns null for a missing
            // child, and the following GetComponent call then throws NullReferenceException.
            m_trans = transform;
            titleText = m_trans.Find("Dynamic/Text").GetComponent<Text>();
            infoResolveInfo = m_trans.Find("Dynamic/ListGroup/Text (1)").GetComponent<Text>();
            enterBtn = m_trans.Find("Dynamic/enterBtn").GetComponent<Button>();
            enterBtn.onClick = new Button.ButtonClickedEvent();
            enterBtn.onClick.AddListener(OnEnterBtnClick);
            enterText = m_trans.Find("Dynamic/enterBtn/Text").GetComponent<Text>();
            // Button labels are set once here from language keys, not on each show.
            enterText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(139);
            cancelBtn = m_trans.Find("Dynamic/cancelBtn").GetComponent<Button>();
            cancelText = m_trans.Find("Dynamic/cancelBtn/Text").GetComponent<Text>();
            cancelText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(140);
            cancelBtn.onClick = new Button.ButtonClickedEvent();
            cancelBtn.onClick.AddListener(OnCloseBtnClick);
            priceImage = m_trans.Find("Dynamic/priceObj/priceImg").GetComponent<Image>();
            priceText = m_trans.Find("Dynamic/priceObj/priceText").GetComponent<Text>();
            closeBtn = m_trans.Find("Dynamic/bg/close").GetComponent<Button>();
            closeBtn.onClick = new Button.ButtonClickedEvent();
            closeBtn.onClick.AddListener(OnCloseBtnClick);
            objParent = m_trans.Find("Dynamic/ListGroup/ScrollView/ContentGroup").gameObject;
            objPrefab = m_trans.Find("Dynamic/wupin").gameObject;

            bgCloseBtn = m_trans.Find("BtnClosed").GetComponent<Button>();
            bgCloseBtn.onClick = new Button.ButtonClickedEvent();
            bgCloseBtn.onClick.AddListener(OnCloseBtnClick);
            selectBtn = m_trans.Find("Dynamic/selectBtn").GetComponent<Button>();

            // Starts hidden, so the button stays off until a notification reports a cost the
            // player cannot pay.
            selectBtn.gameObject.SetActive(false);
            selectBtn.onClick = new Button.ButtonClickedEvent();
            selectBtn.onClick.AddListener(OnSelectBtnClick);
            priceObj = m_trans.Find("Dynamic/priceObj").gameObject;
            
            shuyeParent = m_trans.Find("Dynamic/bg/Image (1)").gameObject;

        }

        protected override void DoOnShow(object userData)
        {
            base.DoOnShow(userData);
            // The cast throws InvalidCastException for anything but a List<string>; null passes
            // through.
            uid = (List<string>)userData;

            if (shuyeAnim!=null)
            {
                shuyeAnim.SetAnimState(AnimState.IN);
            }
            else
            {
                shuyeAnim = ArtAnimFactory.CreatArtAnimByType(shuyeParent, ArtAnimPrbName.RIGHT_BOTTOM_BUTTERFLY);
            }
        }

        protected override int[] GetNotificationInterests()
        {
            // The only notification this window reacts to; without it, the list and price keep
            // whatever they showed before.
            return new int[] { NotificationType.SEND_EQUIP_RESOLVE_ID_LIST };
        }

        protected override void HandleNoteFuction(INotification note)
        {
            base.HandleNoteFuction(note);
            switch (note.Type)
            {
                case NotificationType.SEND_EQUIP_RESOLVE_ID_LIST:
                    {
                        allData = (ResolveEquipData)note.Body;
                        myResolveDate = allData.myEquipData;

                        priceImage.sprite = Utils.LoadSprite(allData.spendImg);
                        priceText.text =allData.spendNum.ToString();
                        if (allData.spendNum == 0)
                        {
                            priceObj.gameObject.SetActive(false);
                            selectBtn.gameObject.SetActive(false);
                        }
                        else
                        {
                            priceObj.gameObject.SetActive(true);
                            selectBtn.gameObject.SetActive(true);
                        }
                        // This check runs after the zero-cost branch and overrides its selectBtn
                        // choice, so the button depends only on gold, and <= counts an exact match
                        // as affordable. Example with 150 gold: cost 0 hides the price and the
                        // button; cost 100 shows the price in white with no button; cost 200 shows
                        // it in red with the button.
                        if (allData.spendNum <= SimpleSingleton<PlayerInfoManager>.Instance.Gold)
                        {
                            priceText.color = Color.white;
                            selectBtn.gameObject.SetActive(false);
                        }
                        else
                        {
                            priceText.color = Color.red;
                            selectBtn.gameObject.SetActive(true);
                        }
                        // A null info throws NullReferenceException here, before the rows are
                        // refreshed.
                        infoResolveInfo.text = allData.info.ToString();
                        SetResoveInfo();
                    }
                    break;
            }
        }

        void OnSelectBtnClick()
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
            // The value 1001 is passed as given to the OPEN_APPROACH_WIN handler.
            FacadeManager.Instance.SendNotification(NotificationType.OPEN_APPROACH_WIN, 1001);
        }

        /// <summary>
        /// Ons the enter button click.
        /// </summary>
        void OnEnterBtnClick()
        {
            // Closes through UIMgr by type and plays no sound, unlike OnCloseBtnClick.
            Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowEquipResolveOnce));
        }
        /// <summary>
        /// Ons the close button click.
        /// </summary>
        void OnCloseBtnClick()
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
            base.CloseWindow();
        }
        /// <summary>
        /// Sets the resolve info.
        /// </summary>
        void SetResoveInfo()
        {
            // Example: with 3 pooled rows and 5 items, dltVal is 2, so two rows are cloned and all
            // five are filled; a later list of 2 gives dltVal -3, nothing is cloned, rows 0 and 1
            // are filled, and rows 2 to 4 are hidden.
            int curCht = itemList.Count;
            int totalCount = myResolveDate.Count;
            int dltVal = totalCount - curCht;
            if (dltVal >= 0)
            {
                // If either object is missing, no rows are cloned and the loop below fills only
                // the rows already pooled, so surplus items are not shown.
                if (objParent != null && objPrefab != null)
                {
                    for (int t = 0; t < dltVal; ++t)
                    {
                        GameObject curObj = Utils.AddChild(objParent.gameObject, objPrefab);
                        // A failed clone is skipped, which leaves the pool shorter than the list;
                        // those items then get no row.
                        if (curObj != null)
                        {
                            ItemPrb tE = new ItemPrb(curObj.transform);
                            tE.SetSelfActive(true);
                            itemList.Add(tE);
                        }
                    }
                }
            }
            curCht = itemList.Count;
            for (int t = 0; t < curCht; t++)
            {
                if (t < totalCount)
                {
                    itemList[t].showItem(myResolveDate[t]);
                    itemList[t].SetSelfActive(true);
                }
                else
                {
                    itemList[t].SetSelfActive(false);
                }
            }
        }

        /// <summary>
        /// View wrapper for one cloned row: a frame sprite from the item's quality, an icon sprite,
        /// and a count text.
        /// </summary>
        public class ItemPrb
        {
            GameObject obj;
            Image frameImg;

            Image iconImg;

            Text numText;

            Button btn;
            ResolveItems data;

            public ItemPrb(Transform _trans)
            {
                obj = _trans.gameObject;
                frameImg = _trans.Find("frameImg").GetComponent<Image>();
                iconImg = _trans.Find("IconImg").GetComponent<Image>();
                // The icon image and its button live on the same "IconImg" child.
                btn = _trans.Find("IconImg").GetComponent<Button>();
                numText = _trans.Find("NumText").GetComponent<Text>();
            }

            public void showItem(ResolveItems _data)
            {
                data = _data;
                frameImg.sprite = Utils.LoadSprite(_data.quality);
                iconImg.sprite = Utils.LoadSprite(_data.icon);
                numText.text = _data.count.ToString();
                // A fresh event on every fill keeps a reused row from stacking one more listener
                // each time it is shown.
                btn.onClick = new Button.ButtonClickedEvent();
                btn.onClick.AddListener(OnBtnClick);
            }

            void OnBtnClick()
            { }

            public void SetSelfActive(bool isActive)
            {
                obj.SetActive(isActive);
            }
        }
    }
    /// <summary>
    /// 分解物品信息
    /// </summary>
    public class ResolveItems
    {
        public int id;
        public string name;
        /// <summary>
        /// Sprite path for the row icon, loaded with Utils.LoadSprite.
        /// </summary>
        public string icon;
        /// <summary>
        /// Also a sprite path, used for the row frame rather than as a label.
        /// </summary>
        public string quality;
        public int count;

        /// <summary>
        /// The description.
        /// </summary>
        public string des;
    }
    /// <summary>
    /// 装备价值，描述，花费，等信息
    /// </summary>
    public class ResolveEquipData
    {
        /// <summary>
        /// Rows to show, in order; a null list makes SetResoveInfo throw on Count.
        /// </summary>
        public List<ResolveItems> myEquipData;
        public string spendImg;
        /// <summary>
        /// Gold cost compared with PlayerInfoManager.Gold; a value of 0 hides the price.
        /// </summary>
        public int spendNum;
        /// <summary>
        /// Copied into the info text and must not be null.
        /// </summary>
        public string info;
    }
}
