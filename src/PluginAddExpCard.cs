/*
 * Drives a debug panel for experience cards, reading the SCExpCardTR table through
 * LocalDataManager. On wake it wires the buttons and search field, fills the scroll list with
 * every card row and hides the detail view. Clicking a row stores its id in itemId and shows the
 * view. The enter button sends that id with the amount typed in itemnum. The add button sends one
 * command per non-null card, each with an amount of 9999. Each command goes through GMCommond,
 * which puts the player id in front.
 */
using UnityEngine;
using UnityEngine.UI;
using fb;
using System.Collections.Generic;

public class PluginAddExpCard : MonoBehaviour
{
    int itemId = -1;
    /// <summary>
    /// The amount field. Its text goes into the command as typed, with no parsing.
    /// </summary>
    InputField goodsSurpose;
    PluginExpCardPrefab mShowPrefab;

    Button mAddAllButton;
    private void Awake()
    {
        var m_trans = transform;
        goodsSurpose = m_trans.Find("itemnum").GetComponent<InputField>();
        Button btn_enter = m_trans.Find("enter").GetComponent<Button>();
        btn_enter.onClick = new Button.ButtonClickedEvent();
        btn_enter.onClick.AddListener(() =>
        {
            // This only sends while the detail view is visible, which means a row was clicked. For
            // example, id 5 with amount 10 sends "1#5#10".
            if (mShowPrefab != null && mShowPrefab.isActiveAndEnabled)
            {
                GMCommond(string.Format("1#{0}#{1}", itemId, goodsSurpose.text));
            }
        });

        InputField input_con = m_trans.Find("con").GetComponent<InputField>();
        input_con.onEndEdit = new InputField.SubmitEvent();
        input_con.onEndEdit.AddListener((_str) =>
        {
            // GetAllExpCards filters the table by name. The detail view is hidden so that enter
            // waits for a click in the new list.
            m_trans.Find("scrollRect").GetComponent<PluginExpCardScroll>().OnShow(GetAllExpCards(_str));
            if (mShowPrefab != null) { mShowPrefab.gameObject.SetActive(false); }
        });

        Button btn_abolish = m_trans.Find("abolish").GetComponent<Button>();
        btn_abolish.onClick = new Button.ButtonClickedEvent();
        btn_abolish.onClick.AddListener(() =>
        {
            gameObject.SetActive(false);
        });

        mShowPrefab = m_trans.Find("show").GetOrAddComponent<PluginExpCardPrefab>();
        if (mShowPrefab != null)
        {
            mShowPrefab.Initial();
            mShowPrefab.gameObject.SetActive(false);
        }

        m_trans.Find("scrollRect").GetComponent<PluginExpCardScroll>().InitialSelf(m_trans.Find("scrollRect/grid").gameObject, m_trans.Find("friendPrb").gameObject, 10, 7, ClickCallBack);

        // GetDataList returns an untyped array. It is cast to SCExpCardTR[] and copied into a
        // list, the type OnShow takes.
        m_trans.Find("scrollRect").GetComponent<PluginExpCardScroll>().OnShow(
        new List<SCExpCardTR>(
        (SCExpCardTR[])
        LocalDataManager.getInstance().GetDataList(typeof(SCExpCardTR))
        ));

        Button btn_add = m_trans.Find("add").GetComponent<Button>();
        btn_add.onClick = new Button.ButtonClickedEvent();
        InputField _input = m_trans.Find("addInput").GetComponent<InputField>();
        InputField _countinput = m_trans.Find("addCountInput").GetComponent<InputField>();
        Utils.SetButtonEvent(btn_add, () =>
         {
             var _equips = new List<SCExpCardTR>(
                    (SCExpCardTR[])
       LocalDataManager.getInstance().GetDataList(typeof(SCExpCardTR))
                );

             // Null rows are skipped. Every other card gets its own message, so a table of 20
             // cards sends 20 commands.
             for (int i = 0, max = _equips.Count; i < max; i++)
             {
                 var _item = _equips[i];
                 if (_item == null) { continue; }
                GMCommond(string.Format("1#{0}#{1}", _item.id, 9999));
             }
         });
    }

    /// <summary>
    /// Builds a new list of the cards whose name contains _str, in table order, leaving out null
    /// rows. An empty _str keeps every card, since IndexOf of an empty string returns 0.
    /// </summary>
    public List<SCExpCardTR> GetAllExpCards(string _str)
    {
        var _equips = new List<SCExpCardTR>();
        var info = (SCExpCardTR[]) LocalDataManager.getInstance().GetDataList(typeof(SCExpCardTR));
        for (int i = 0, max = info.Length; i < max; i++)
        {
            var _item = info[i];
            if (_item == null) { continue; }
            if (_item.name.IndexOf(_str) == -1) { continue; }
            _equips.Add(_item);
        }
        return _equips;
    }

    private void OnEnable()
    {
        // Each time the panel is shown again, the selection is cleared and the detail view hidden.
        itemId = -1;
        if (mShowPrefab != null) { mShowPrefab.gameObject.SetActive(false); }
    }

    /// <summary>
    /// Looks the card up with GetDataById and casts the result to SCExpCardTR for the detail view.
    /// </summary>
    void ClickCallBack(int _id)
    {
        itemId = _id;
        if (mShowPrefab != null)
        {
            mShowPrefab.gameObject.SetActive(true);
            mShowPrefab.SetData((SCExpCardTR)LocalDataManager.getInstance().GetDataById(_id, typeof(SCExpCardTR)), null);
        }
    }

    void GMCommond(string commadStr)
    {
        var server = new com.drarilia.xianxia.protocols.proto.GameMessage();
        var gmCommond = new com.drarilia.xianxia.protocols.proto.GMCommand();
        var command = new com.drarilia.xianxia.protocols.proto.Command();
        command.GMCommand = gmCommond;
        server.command = command;
        server.messageType = com.drarilia.xianxia.protocols.proto.MessageType.GM_COMMAND;
        // The command text is the player id, '#', then commadStr, for example "<player
        // id>#1#5#10".
        gmCommond.command = SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#" + commadStr;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(server);
    }
}
