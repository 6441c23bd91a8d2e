/*
 * Shows one equipment item's details in a popup. DoInitial finds the text and image children under
 * imgBg once and wires the close button. DoOnShow takes a PageData, copies its strings into the
 * texts, loads the icon and frame sprites from their paths, and looks the item up in SItemMgr by
 * id. Each close path plays "s_move" once before base.CloseWindow.
 */
using UnityEngine;
using UnityEngine.UI;

using fb;



namespace Assets.Scripts.Logic.UI
{
    public class UIWindowEquipDetails : BaseMediator
    {
        Button btnClose;
        Text txtItemName;
        Text txtItemDesc;

        Image imgItemIcon;
        Image imgFrame;

        Text quailty;
        Text body;
        Text equipType;

        Transform tranBg;
        protected override void DoInitial()
        {
            base.DoInitial();
            btnClose = transform.Find("btnClose").GetComponent<Button>();
            // Assigning a fresh event drops any listeners configured on the prefab, so
            // OnSureBtnClick is the only handler.
            btnClose.onClick = new Button.ButtonClickedEvent();
            btnClose.onClick.AddListener(OnSureBtnClick);
            tranBg = transform.Find("imgBg");

            
            txtItemName = tranBg.Find("txtName").GetComponent<Text>();
            imgItemIcon = tranBg.Find("imgIcon").GetComponent<Image>();
            imgFrame= tranBg.Find("imgFrame").GetComponent<Image>();
            txtItemDesc = tranBg.Find("ww").GetComponent<Text>();
            quailty= tranBg.Find("quailty").GetComponent<Text>();
            body = tranBg.Find("body").GetComponent<Text>();
            equipType= tranBg.Find("equipTypeText").GetComponent<Text>();
        }

        private void OnSureBtnClick()
        {
            // The next line calls base.CloseWindow directly rather than the override below, so the
            // sound is not played twice.
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
            base.CloseWindow();
        }

        protected override void DoOnShow(object userData)
        {
            base.DoOnShow(userData);
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_button_main_open");
            // A userData of another type throws InvalidCastException; null passes the cast and is
            // caught by the check below.
            PageData item = (PageData)userData;

            if (item != null)
            {
                txtItemName.text = item.strName;
                txtItemDesc.text = item.strDesc;
                quailty.text = item.quailty;
                body.text =item.body;
                equipType.text = item.equipType;
                imgItemIcon.sprite = Utils.LoadSprite(item.strIcon);
                imgFrame.sprite=Utils.LoadSprite(item.strIconFrame);

              // The null check below covers ids that SItemMgr does not know.
              var data  = SItemMgr.Instance.GetItemDataById(item.id);

              if (data!=null)
              {
                  var item_type_id = data.item_type_id;
              }
            }
        }


        protected override void CloseWindow()
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
            base.CloseWindow();
        }

        public class PageData
        {
            public string strIconFrame;
            public string strIcon;
            public string strName;
            public string strDesc;

            public string quailty;
            public string body;
            public string equipType;

            public int id;
            public PageData()
            { }
        }

    }
}
