/*
 * Debug panel that sends a GM command adding a chosen item in a typed amount. Awake wires the
 * confirm, search and close controls and fills the list from SItemMgr.GetAllItems(null). Clicking
 * a row stores its id and shows the detail view, and confirm requires that view before it sends
 * "1#itemId#amount" through GMCommond.
 */
using UnityEngine;
using UnityEngine.UI;
using com.drarilia.xianxia.protocols.proto;
using fb;

/// <summary>
///a  添加培养道具或者资源
/// </summary>
public class PluginAddItem : MonoBehaviour
{

    /// <summary>
    /// Amount input, read as raw text when confirm is pressed.
    /// </summary>
    private InputField goodsSurpose = null;

    private PluginItemPrefab mShowPrefab = null;
    private int itemId = -1;

    /// <summary>
    /// Awake runs before OnEnable, so mShowPrefab is already set when OnEnable first hides it.
    /// </summary>
    void Awake()
    {
        Transform m_trans = transform;
        goodsSurpose = m_trans.Find("itemnum").GetComponent<InputField>();
        //确定
        Button enterBtn = m_trans.Find("enter").GetComponent<Button>();
        enterBtn.onClick = new Button.ButtonClickedEvent();
        enterBtn.onClick.AddListener(delegate ()
        {
            if (mShowPrefab != null && mShowPrefab.isActiveAndEnabled)
            {
                // The amount is sent as typed, without parsing: item 2001 with "50" gives
                // "1#2001#50".
                string commond = string.Format("1#{0}#{1}", itemId, goodsSurpose.text);
                GMCommond(commond);
            }

        });
        //搜索
        InputField searchInput = m_trans.Find("con").GetComponent<InputField>();
        searchInput.onEndEdit = new InputField.SubmitEvent();
        searchInput.onEndEdit.AddListener(delegate (string _str)
        {
            // Each search runs GetAllItems again with the typed text and hides the detail view, so
            // a new click is needed before confirm works.
            m_trans.Find("scrollRect").GetComponent<PluginItemScroll>().OnShow(SItemMgr.Instance.GetAllItems(_str));
            if (mShowPrefab != null)
            {
                mShowPrefab.gameObject.SetActive(false);
            }
        });

        //关闭
        Button colseBtn = m_trans.Find("abolish").GetComponent<Button>();
        colseBtn.onClick = new Button.ButtonClickedEvent();
        colseBtn.onClick.AddListener(delegate ()
        {
            gameObject.SetActive(false);
        });
        //显示界面
        mShowPrefab = m_trans.Find("show").GetOrAddComponent<PluginItemPrefab>();
        if (mShowPrefab != null)
        {
            mShowPrefab.Initial();
            mShowPrefab.gameObject.SetActive(false);
        }
        //列表
        m_trans.Find("scrollRect").GetComponent<PluginItemScroll>().InitialSelf(m_trans.Find("scrollRect/grid").gameObject, m_trans.Find("friendPrb").gameObject, 10f, 7, ClickCallBack);
        m_trans.Find("scrollRect").GetComponent<PluginItemScroll>().OnShow(SItemMgr.Instance.GetAllItems(null));
    }



    /// <summary>
    /// Resets the selection each time the panel is shown again.
    /// </summary>
    void OnEnable()
    {
        itemId = -1;
        if (mShowPrefab != null)
        {
            mShowPrefab.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Row click handler: it records the id that confirm sends and shows that item's data.
    /// </summary>
    void ClickCallBack(int _id)
    {
        itemId = _id;
        if (mShowPrefab != null)
        {
            mShowPrefab.gameObject.SetActive(true);
            mShowPrefab.SetData(SItemMgr.Instance.GetItemDataById(_id));
        }
    }

    /// <summary>
    /// Puts the player id and "#" in front of commadStr and sends the result as GM_COMMAND.
    /// </summary>
    private void GMCommond(string commadStr)
    {


        GameMessage msg = new GameMessage();

        GMCommand _GMCommand = new GMCommand();

        Command _command = new Command();
        _command.GMCommand = _GMCommand;

        msg.command = _command;

        msg.messageType = MessageType.GM_COMMAND;
        _GMCommand.command = SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#" + commadStr;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(msg);
    }

}
