/*
 * Drives a debug panel for granting equipment. On wake it wires its child buttons and search
 * field, fills a scroll list from SEquipMgr's equipment and hides a detail view until a row is
 * clicked. A click stores the row id in itemId and shows that view. The enter button sends only
 * while the view is active, so a row must be picked first. Every command goes through GMCommond,
 * which puts the player id in front and sends it as a GM_COMMAND game message.
 */
using UnityEngine;
using UnityEngine.UI;
using fb;
using System.Collections.Generic;

public class PluginAddEquip : MonoBehaviour
{
    /// <summary>
    /// Id of the row last clicked in the list. It is set back to -1 each time the panel is enabled.
    /// </summary>
    int itemId = -1;
    PluginEquipPrefab mShowPrefab;
    /// <summary>
    /// TryParse writes the parsed count here. It is set back to 0 after a positive count is sent.
    /// </summary>
    float addEquipCount;

    private void Awake()
    {
        var m_trans = transform;
        Button btn_enter = m_trans.Find("enter").GetComponent<Button>();
        // Assigning a new event object drops any listeners set on the prefab in the editor, so
        // this lambda is the button's only handler.
        btn_enter.onClick = new Button.ButtonClickedEvent();
        btn_enter.onClick.AddListener(() =>
        {
            // The detail view is active only after a row click since the last enable or search, so
            // itemId then holds a clicked id rather than -1.
            if (mShowPrefab != null && mShowPrefab.isActiveAndEnabled)
            {
                GMCommond(string.Format("9#{0}", itemId));
            }
        });

        Button btn_add = m_trans.Find("add").GetComponent<Button>();
        InputField equipcountTxt = m_trans.Find("equipcountTxt").GetComponent<InputField>();
        btn_add.onClick = new Button.ButtonClickedEvent();
        btn_add.onClick.AddListener(() =>
        {
            List<SCEquipTR> _equips = SEquipMgr.Instance.GetAllEquips(null);
            // Nothing is sent when the equipment list is null or empty. A count of 3 sends
            // "9#-1#3". A zero or negative count, or text that does not parse, sends a count of 1.
            if (_equips != null&&_equips.Count>0)
            {
                if (float.TryParse(equipcountTxt.text, out addEquipCount))
                {
                    if (addEquipCount > 0)
                    {
                        string msg = string.Format("9#-1#{0}", addEquipCount);
                        GMCommond(msg);
                        addEquipCount = 0;
                    }
                    else
                    {
                        if (_equips != null && _equips.Count > 0)
                        {
                            GMCommond("9#-1#1");
                        }
                    }
                }
                else
                {
                    string msg = "9#-1#1";
                    Debuger.Log(msg);
                    GMCommond(msg);
                }
            }
        });

        Button btn_del = m_trans.Find("del").GetComponent<Button>();
        btn_del.onClick = new Button.ButtonClickedEvent();
        btn_del.onClick.AddListener(() =>
        {
        });

        InputField input_con = m_trans.Find("con").GetComponent<InputField>();
        input_con.onEndEdit = new InputField.SubmitEvent();
        input_con.onEndEdit.AddListener((_str) =>
        {
            // The list is refilled with SEquipMgr's result for the typed text. The detail view is
            // hidden, so enter sends nothing until a row in the new list is clicked.
            m_trans.Find("scrollRect").GetComponent<PluginEquipScroll>().OnShow(SEquipMgr.Instance.GetAllEquips(_str));
            if (mShowPrefab != null) { mShowPrefab.gameObject.SetActive(false); }
        });

        Button btn_abolish = m_trans.Find("abolish").GetComponent<Button>();
        btn_abolish.onClick = new Button.ButtonClickedEvent();
        btn_abolish.onClick.AddListener(() =>
        {
            gameObject.SetActive(false);
        });

        // GetOrAddComponent makes sure the "show" child has the detail component. It is
        // initialised and then hidden until a row click.
        mShowPrefab = m_trans.Find("show").GetOrAddComponent<PluginEquipPrefab>();
        if (mShowPrefab != null)
        {
            mShowPrefab.Initial();
            mShowPrefab.gameObject.SetActive(false);
        }

        // The list gets its grid, row template and ClickCallBack before it is filled, so row
        // clicks reach this panel. The first fill passes a null filter.
        m_trans.Find("scrollRect").GetComponent<PluginEquipScroll>().InitialSelf(m_trans.Find("scrollRect/grid").gameObject, m_trans.Find("friendPrb").gameObject, 10, 7, ClickCallBack);
        m_trans.Find("scrollRect").GetComponent<PluginEquipScroll>().OnShow(SEquipMgr.Instance.GetAllEquips(null));
    }

    private void OnEnable()
    {
        itemId = -1;
        if (mShowPrefab != null) { mShowPrefab.gameObject.SetActive(false); }
    }

    /// <summary>
    /// The scroll list calls this with the clicked row's id. The id is stored for the enter button,
    /// and the detail view shows SEquipMgr's data for it.
    /// </summary>
    void ClickCallBack(int _id)
    {
        itemId = _id;
        if (mShowPrefab != null)
        {
            mShowPrefab.gameObject.SetActive(true);
            mShowPrefab.SetData(SEquipMgr.Instance.GetEquipDataById(_id), null);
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
        // The sent text is the player id, a '#', then the panel's command, so "9#-1#1" goes out as
        // "<player id>#9#-1#1".
        gmCommond.command = SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#" + commadStr;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(server);
    }
}
