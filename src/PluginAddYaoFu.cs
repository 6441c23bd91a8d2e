/*
 * Debug panel that sends a GM command adding a chosen SCYaofuTR entry in a typed amount. Awake
 * wires the confirm, search and close controls and lists every SCYaofuTR row. Clicking a row
 * stores its id and shows the detail view, and confirm requires that view before it sends
 * "33#itemId#amount". Search filters by name and shows the whole table when nothing matches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using com.drarilia.xianxia.protocols.proto;
using fb;

/// <summary>
///a  添加妖符
/// </summary>
public class PluginAddYaoFu : MonoBehaviour
{

    private InputField goodsSurpose = null;

    private PluginYaoFuPrefab mShowPrefab = null;
    private int itemId = -1;

    /// <summary>
    /// Empty explicit constructor; setup happens in Awake.
    /// </summary>
    public PluginAddYaoFu()
    {

    }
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
                // The amount is sent unparsed: id 12 with "5" gives "33#12#5", and GMCommond then
                // puts the player id in front.
                string commond = string.Format("33#{0}#{1}", itemId, goodsSurpose.text);
                GMCommond(commond);
            }

        });
        //搜索
        InputField searchInput = m_trans.Find("con").GetComponent<InputField>();

        searchInput.onEndEdit = new InputField.SubmitEvent();
        searchInput.onEndEdit.AddListener(delegate (string _str)
        {
            // The table is loaded from LocalDataManager again on every search.
            List<SCYaofuTR> searchStr = new List<SCYaofuTR>((SCYaofuTR[])LocalDataManager.getInstance().GetDataList(typeof(SCYaofuTR)));
            // Contains with empty text matches every name, so clearing the search lists the whole
            // table.
            List<SCYaofuTR> temp = searchStr.FindAll(i => i.name.Contains(_str));
            // When nothing matches, the whole table is shown rather than an empty list.
            if (temp.Count > 0)
            {
                m_trans.Find("scrollRect").GetComponent<PluginYaoFuScroll>().OnShow(temp);
            }
            else
            {
                m_trans.Find("scrollRect").GetComponent<PluginYaoFuScroll>().OnShow(searchStr);
            }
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
        mShowPrefab = m_trans.Find("show").GetOrAddComponent<PluginYaoFuPrefab>();
        if (mShowPrefab != null)
        {
            mShowPrefab.Initial();
            mShowPrefab.gameObject.SetActive(false);
        }
        //列表
        m_trans.Find("scrollRect").GetComponent<PluginYaoFuScroll>().InitialSelf(m_trans.Find("scrollRect/grid").gameObject, m_trans.Find("friendPrb").gameObject, 10f, 7, ClickCallBack);
        // The starting list is the same full table that a search with no match falls back to.
        List<SCYaofuTR> list = new List<SCYaofuTR>((SCYaofuTR[])LocalDataManager.getInstance().GetDataList(typeof(SCYaofuTR)));
        if (list != null)
        {
            m_trans.Find("scrollRect").GetComponent<PluginYaoFuScroll>().OnShow(list);
        }
    }


    /// <summary>
    /// Clears the selection and hides the detail view each time the panel is shown.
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
    /// Row click handler: it records the id that confirm sends and shows that entry's data.
    /// </summary>
    void ClickCallBack(int _id)
    {
        itemId = _id;
        if (mShowPrefab != null)
        {
            mShowPrefab.gameObject.SetActive(true);
            mShowPrefab.SetData((SCYaofuTR)LocalDataManager.getInstance().GetDataById(_id, typeof(SCYaofuTR)));
        }
    }

    private void GMCommond(string commadStr)
    {
        GameMessage msg = new GameMessage();

        GMCommand _GMCommand = new GMCommand();

        Command _command = new Command();
        _command.GMCommand = _GMCommand;

        msg.command = _command;

        msg.messageType = MessageType.GM_COMMAND;
        // The player id and "#" go in front of commadStr.
        _GMCommand.command = SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#" + commadStr;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(msg);
    }

}
