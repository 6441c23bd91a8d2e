/*
 * Debug panel that turns a suit, a star and a position into a mind table id and sends a GM command
 * for it. Awake wires the inputs and buttons, lists every SFMindSuitInfoTR row and caches every
 * SCMindTR row. Clicking a suit, or finishing an edit of star or position, updates suitId, star or
 * pos and calls GetItemId, which searches the cached rows. Confirm sends "43#itemId#lv#num" only
 * after a match has set itemId above 0.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using com.drarilia.xianxia.protocols.proto;
using fb;

/// <summary>
///a  添加属性丹或兵法
/// </summary>
public class PluginAddMind : MonoBehaviour
{
    /// <summary>
    /// Only star and pos are parsed on edit; level and count are read as raw text when confirm is
    /// pressed.
    /// </summary>
    private InputField inputStar = null;
    private InputField inputLv = null;
    private InputField inputNum = null;
    private InputField inputPos = null;
    private GameObject itemPrefab = null;
    private PluginMindPrefab mShowPrefab = null;

    /// <summary>
    /// Both tables are loaded once, in Awake; allMind is the one GetItemId searches.
    /// </summary>
    private List<SFMindSuitInfoTR> allSuit;
    private List<SCMindTR> allMind;

    /// <summary>
    /// Resolved row id; it stays -1 until suitId, pos and star all match an SCMindTR row.
    /// </summary>
    private int itemId = -1;
    /// <summary>
    /// suitId is set by a row click, and pos and star by their input fields; each stays -1 until
    /// set, and OnEnable does not reset them.
    /// </summary>
    private int suitId = -1;
    private int pos = -1;
    private int star = -1;

    void Awake()
    {
        Transform m_trans = transform;
        inputStar = m_trans.Find("star/con").GetComponent<InputField>();
        inputLv = m_trans.Find("lv/con").GetComponent<InputField>();
        inputNum = m_trans.Find("needNum/con").GetComponent<InputField>();
        inputPos = m_trans.Find("pos/con").GetComponent<InputField>();

        //确定
        Button enterBtn = m_trans.Find("enter").GetComponent<Button>();
        enterBtn.onClick = new Button.ButtonClickedEvent();
        enterBtn.onClick.AddListener(delegate ()
        {
            // A positive itemId means GetItemId found a row; level and count are sent unparsed, so
            // id 3105 with "10" and "2" gives "43#3105#10#2".
            if (itemId > 0)
            {
                string commd = string.Format("43#{0}#{1}#{2}", itemId, inputLv.text, inputNum.text);
                GMCommond(commd);
            }

        });
        //设置星级
        inputStar.onEndEdit = new InputField.SubmitEvent();
        inputStar.onEndEdit.AddListener(delegate (string _str)
        {
            int result = -1;
            // Non-numeric or non-positive text is ignored, and the previous star is kept.
            if (int.TryParse(_str, out result) && result > 0)
            {
                star = result;
                GetItemId();
            }
        });
        //位置
        inputPos.onEndEdit = new InputField.SubmitEvent();
        inputPos.onEndEdit.AddListener(delegate (string _str)
        {
            // Same rule as star: only a positive number replaces pos.
            int result = -1;
            if (int.TryParse(_str, out result) && result > 0)
            {
                pos = result;
                GetItemId();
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
        mShowPrefab = m_trans.Find("show").GetOrAddComponent<PluginMindPrefab>();
        if (mShowPrefab != null)
        {
            mShowPrefab.Initial();
            mShowPrefab.gameObject.SetActive(false);
        }
        //列表
        itemPrefab = m_trans.Find("friendPrb").gameObject;
        // The row template is hidden so it does not appear as a row itself.
        itemPrefab.SetActive(false);
        m_trans.Find("scrollRect").GetComponent<PluginMindScroll>().InitialSelf(m_trans.Find("scrollRect/grid").gameObject, itemPrefab, 10f, 7, ClickCallBack);

        allSuit = new List<SFMindSuitInfoTR>((SFMindSuitInfoTR[])LocalDataManager.getInstance().GetDataList(typeof(SFMindSuitInfoTR)));
        if (allSuit != null)
        {
            m_trans.Find("scrollRect").GetComponent<PluginMindScroll>().OnShow(allSuit);
        }
        // This table is only searched, never shown in the list.
        allMind = new List<SCMindTR>((SCMindTR[])LocalDataManager.getInstance().GetDataList(typeof(SCMindTR)));
    }

    private void GetItemId()
    {
        // If any input is missing or no row matches, itemId is cleared to -1, so no earlier
        // combination is kept.
        itemId = -1;
        // Example: suit 3, star 5 and pos 2 take the first row with suit 3, star 5 and position 2;
        // later rows with the same three values are never reached.
        if (suitId > 0 && pos > 0 && star > 0 && allMind != null)
        {
            int count = allMind.Count;
            for (int i = 0; i < count; i++)
            {
                if (allMind[i].suit == suitId && allMind[i].star == star && allMind[i].position == pos)
                {
                    itemId = allMind[i].id;
                    break;
                }
            }
        }
    }


    /// <summary>
    /// Only itemId is cleared; suitId, pos and star are kept, so the next edit or click can resolve
    /// it again.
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
    /// A click sets the suit, not an item id; the item id comes from GetItemId using the current
    /// star and pos.
    /// </summary>
    void ClickCallBack(int _id)
    {
        suitId = _id;
        if (mShowPrefab != null)
        {
            mShowPrefab.gameObject.SetActive(true);
            mShowPrefab.SetData((SFMindSuitInfoTR)LocalDataManager.getInstance().GetDataById(_id, typeof(SFMindSuitInfoTR)));
        }
        GetItemId();
    }

    private void GMCommond(string commadStr)
    {
        GameMessage msg = new GameMessage();

        GMCommand _GMCommand = new GMCommand();

        Command _command = new Command();
        _command.GMCommand = _GMCommand;

        msg.command = _command;

        msg.messageType = MessageType.GM_COMMAND;
        // Sent as "<PlayerId>#43#..." in a GM_COMMAND message.
        _GMCommand.command = SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#" + commadStr;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(msg);
    }

}
