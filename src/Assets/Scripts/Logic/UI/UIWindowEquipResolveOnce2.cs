/*
 * Works like UIWindowEquipResolveOnce but for several items at once. It reacts to
 * SEND_EQUIP_ALLRESOLVE_LISTID instead, takes a List<int> as show data, and closes through UIMgr
 * by type. DoInitial caches and wires the children once, DoOnShow stores the ids and plays or
 * creates the butterfly animation, and the notification's ResolveEquipData then drives the cost
 * display and the pooled rows. It uses the ResolveItems and ResolveEquipData types declared beside
 * UIWindowEquipResolveOnce but has its own nested ItemPrb.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.Logic.UI
{
	/// <summary>
	/// UIWindowEquipResolveOnce2 
	/// 一次出售多件装备，分页制
	/// </summary>
    public class UIWindowEquipResolveOnce2 : BaseMediator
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
        /// The select button.
        /// </summary>
        Button selectBtn;
        /// <summary>
        /// The enter button.
        /// </summary>
        Button enterBtn;
        /// <summary>
        /// The cancel button.
        /// </summary>
        Button cancelBtn;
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
        /// The background close button.
        /// </summary>
        Button bgCloseBtn;
        /// <summary>
        /// The main trans.
        /// </summary>
        Transform m_trans;
        /// <summary>
        /// The close button.
        /// </summary>
        Button closeBtn;
        /// <summary>
        /// The uid.
        /// </summary>
        List<int> uid = new List<int>();
        /// <summary>
        /// The resolve date.
        /// </summary>
        List<ResolveItems> myResolveDate;

        /// <summary>
        /// Last payload received; myResolveDate points at its list, so both change together on each
        /// notification.
        /// </summary>
        ResolveEquipData allData;

        /// <summary>
        /// Cost container, hidden at zero cost.
        /// </summary>
        GameObject priceObj;
        /// <summary>
        /// Row pool that grows to the longest list seen and never shrinks.
        /// </summary>
        List<ItemPrb> itemList = new List<ItemPrb>();

        GameObject shuyeParent;
        /// <summary>
        /// Made on the first show, then replayed with AnimState.IN on each later show.
        /// </summary>
        ArtAnim shuyeAnim;
        /// <summary>
        /// Dos the initial.
        /// </summary>
        protected override void DoInitial()
        {
            // A missing child path makes the GetComponent call after Find throw
            // NullReferenceException.
            m_trans = transform;
            titleText = m_trans.Find("Dynamic/Text").GetComponent<Text>();
            infoResolveInfo = m_trans.Find("Dynamic/ListGroup/Text (1)").GetComponent<Text>();
            enterBtn = m_trans.Find("Dynamic/enterBtn").GetComponent<Button>();
            enterBtn.onClick = new Button.ButtonClickedEvent();
            enterBtn.onClick.AddListener(OnEnterBtnClick);
            enterText = m_trans.Find("Dynamic/enterBtn/Text").GetComponent<Text>();
            enterText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(139);
            cancelBtn = m_trans.Find("Dynamic/cancelBtn").GetComponent<Button>();
            cancelText = m_trans.Find("Dynamic/cancelBtn/Text").GetComponent<Text>();
            cancelText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(140);
            cancelBtn.onClick = new Button.ButtonClickedEvent();
            // Cancel goes to OnCloseBtnClick, which plays the same sound and closes the same way
            // as OnCancelBtnClick.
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
            // Hidden until a notification reports a cost above the player's gold.
            selectBtn.gameObject.SetActive(false);
            selectBtn.onClick = new Button.ButtonClickedEvent();
            selectBtn.onClick.AddListener(OnSelectBtnClick);

            priceObj = m_trans.Find("Dynamic/priceObj").gameObject;

            shuyeParent = m_trans.Find("Dynamic/bg/Image (1)").gameObject;

        }

        protected override void DoOnShow(object userData)
        {
            base.DoOnShow(userData);
            // Replaces the initial empty list; a null userData leaves uid null, and any other type
            // throws InvalidCastException.
            uid = (List<int>)userData;

            if (shuyeAnim != null)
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
            // Only this notification type is handled by the switch below; any other type passes
            // through it with no effect.
            return new int[] { NotificationType.SEND_EQUIP_ALLRESOLVE_LISTID };
        }

        protected override void HandleNoteFuction(INotification note)
        {
            base.HandleNoteFuction(note);

            switch (note.Type)
            {
                case NotificationType.SEND_EQUIP_ALLRESOLVE_LISTID:
                    {
                        allData = (ResolveEquipData)note.Body;
                        myResolveDate = allData.myEquipData;
                        priceImage.sprite = Utils.LoadSprite(allData.spendImg);
                        // The number is written even when the zero-cost branch below hides its
                        // container.
                        priceText.text = allData.spendNum.ToString();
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
                        // Overrides the zero-cost branch's selectBtn choice. Example with 80 gold:
                        // cost 0 hides the price and the button; cost 80 shows white text with no
                        // button; cost 120 shows red text with the button.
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
                        // A null info throws NullReferenceException before the rows refresh.
                        infoResolveInfo.text = allData.info.ToString();
                        SetResoveInfo();
                    }
                    break;
            }

        }
        /// <summary>
        /// Ons the select button click.
        /// </summary>
        void OnSelectBtnClick()
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
            // Opens the approach window with 1001, as the single-item window does.
            FacadeManager.Instance.SendNotification(NotificationType.OPEN_APPROACH_WIN, 1001);
        }
        /// <summary>
        /// Ons the enter button click.
        /// </summary>
        void OnEnterBtnClick()
        {
        }
        /// <summary>
        /// Ons the close button click.
        /// </summary>
        void OnCloseBtnClick()
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
            // Closes by type through UIMgr instead of base.CloseWindow, so the window manager
            // handles the close.
            Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowEquipResolveOnce2));
        }
        /// <summary>
        /// Ons the cancel button click.
        /// </summary>
        void OnCancelBtnClick()
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
            Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowEquipResolveOnce2));
        }
        /// <summary>
        /// Sets the resolve info.
        /// </summary>
        void SetResoveInfo()
        {
            // Example: 0 pooled rows and 4 items clone 4 rows; a later list of 6 clones 2 more; a
            // list of 1 then fills row 0 and hides rows 1 to 5.
            int curCht = itemList.Count;
            int totalCount = myResolveDate.Count;
            int dltVal = totalCount - curCht;
            if (dltVal >= 0)
            {
                // Without the parent or the template nothing is cloned, and only rows already
                // pooled are filled.
                if (objParent != null && objPrefab != null)
                {
                    for (int t = 0; t < dltVal; ++t)
                    {
                        GameObject curObj = Utils.AddChild(objParent.gameObject, objPrefab);
                        // A failed clone leaves the pool short, so its item is not displayed.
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
        /// Row wrapper with the same members as UIWindowEquipResolveOnce.ItemPrb, kept as its own
        /// nested type.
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
                // The image and the button share the "IconImg" child.
                btn = _trans.Find("IconImg").GetComponent<Button>();
                numText = _trans.Find("NumText").GetComponent<Text>();
            }

            public void showItem(ResolveItems _data)
            {
                data = _data;
                frameImg.sprite = Utils.LoadSprite(_data.quality);
                iconImg.sprite = Utils.LoadSprite(_data.icon);
                numText.text = _data.count.ToString();
                // Replacing the event on each fill stops reused rows from piling up listeners.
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
}
