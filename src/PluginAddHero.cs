/*
 * Debug panel that sends GM command strings for heroes and, through request/response pairs, clears
 * out or unlocks the player's heroes. Start wires the buttons and search field, fills the hero
 * list with entries whose if_into_version is 1, and hides the detail view. Clicking a row stores
 * its id in itemId and shows the detail view, and the confirm button sends nothing unless that
 * view is showing. Every GM string goes through GMCommond, which puts the player id in front. Each
 * server-backed step sends a request and registers a handler for the matching response type, and
 * every handler removes its own registration before reading the result.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using com.drarilia.xianxia.protocols.proto;
using fb;

/// <summary>
///a  向英雄界面添加英雄命令
///d  解锁所有英雄
/// </summary>
public class PluginAddHero : MonoBehaviour
{

    /// <summary>
    /// Count input for the hero command; it is read only when confirm is pressed.
    /// </summary>
    private InputField goodsSurpose = null;
    /// <summary>
    /// Star input; if it cannot be parsed, confirm sends star 1 instead.
    /// </summary>
    private InputField starRank = null;


    /// <summary>
    /// Id of the hero last clicked in the list; -1 means none, and OnEnable sets it back to -1 each
    /// time the panel is shown.
    /// </summary>
    private int itemId = -1;
    /// <summary>
    /// Detail view of the clicked hero; its active state is what the confirm button checks to
    /// decide whether a hero is selected.
    /// </summary>
    private PluginHeroPrefab mShowPrefab = null;

    /// <summary>
    /// Setup runs once, in Start, so the list and the detail view exist only after the first frame
    /// in which the panel is active.
    /// </summary>
    private void Start()
    {
        Transform m_trans = transform;

        goodsSurpose = m_trans.Find("itemnum").GetComponent<InputField>();
        starRank = m_trans.Find("starrankInput").GetComponent<InputField>();
        //关闭
        Button colseBtn = m_trans.Find("abolish").GetComponent<Button>();
        // Assigning a new event discards any listeners already on the button, so only the handler
        // added below runs on click.
        colseBtn.onClick = new Button.ButtonClickedEvent();
        colseBtn.onClick.AddListener(delegate ()
        {
            gameObject.SetActive(false);
        });
        //确定
        Button enterBtn = m_trans.Find("enter").GetComponent<Button>();
        enterBtn.onClick = new Button.ButtonClickedEvent();
        enterBtn.onClick.AddListener(delegate ()
        {
            // Searching, or enabling the panel again, hides the detail view, so a new click on a
            // row is needed before anything is sent.
            if (mShowPrefab != null && mShowPrefab.isActiveAndEnabled)
            {
                int count = 1;
                // int.TryParse writes 0 when it fails, so a non-numeric count is sent as 0 rather
                // than the initial 1.
                int.TryParse(goodsSurpose.text, out count);
                int star = 1;
                // Example: itemId 1005, count text "3" and star text "4" give "14#1005#3#4", which
                // GMCommond then prefixes with the player id.
                if (int.TryParse(starRank.text, out star))
                {
                    string commond = string.Format("14#{0}#{1}#{2}", itemId, count, star);
                    Debuger.Log(commond);
                    GMCommond(commond);
                }
                else
                {
                    // The star falls back to 1, so a blank star field with the same hero and count
                    // gives "14#1005#3#1".
                    string commond = string.Format("14#{0}#{1}#1", itemId, count);
                    Debuger.Log(commond);
                    GMCommond(commond);
                }
            }


        });

        //一键删除卡牌
        Button OneKeyDelHeroBtn = m_trans.Find("onekeydel").GetComponent<Button>();
        OneKeyDelHeroBtn.onClick = new Button.ButtonClickedEvent();
        OneKeyDelHeroBtn.onClick.AddListener(delegate ()
        {
            Debuger.Log("一键删除卡牌");
            // Fixed command string: it reads no selection or input, so it does the same thing
            // whatever the list shows.
            GMCommond("26#1#1");
        });

        Button addBtn = m_trans.Find("add").GetComponent<Button>();
        // The add button stays hidden and gets no listener here.
        addBtn.gameObject.SetActive(false);
        //搜索
        InputField searchInput = m_trans.Find("con").GetComponent<InputField>();
        searchInput.onEndEdit = new InputField.SubmitEvent();
        searchInput.onEndEdit.AddListener(delegate (string _str)
        {
            // Empty text lists every hero with if_into_version 1; any other text lists
            // GetHeroByName matches, filtered the same way.
            if (string.IsNullOrEmpty(_str))
            {
                List<SCHeroTR> templist = SHeroMgr.Instance.GetAllHeroStaticDatas().FindAll(u => u.if_into_version == 1);
                m_trans.Find("scrollRect").GetComponent<PluginHeroScroll>().OnShow(templist);
            }
            else
            {
                List<SCHeroTR> templist = SHeroMgr.Instance.GetHeroByName(_str).FindAll(u => u.if_into_version == 1);
                m_trans.Find("scrollRect").GetComponent<PluginHeroScroll>().OnShow(templist);
            }
            if (mShowPrefab != null)
            {
                // itemId keeps its old value here, but confirm stays blocked until a row is
                // clicked again.
                mShowPrefab.gameObject.SetActive(false);
            }
        });

        //显示界面
        mShowPrefab = m_trans.Find("show").GetOrAddComponent<PluginHeroPrefab>();
        if (mShowPrefab != null)
        {
            mShowPrefab.Initial();
            mShowPrefab.gameObject.SetActive(false);
        }
        //列表
        m_trans.Find("scrollRect").GetComponent<PluginHeroScroll>().InitialSelf(m_trans.Find("scrollRect/grid").gameObject, m_trans.Find("friendPrb").gameObject, 10f, 7, ClickCallBack);
        //默认加载所有卡牌
        List<SCHeroTR> alllist = SHeroMgr.Instance.GetAllHeroStaticDatas().FindAll(u => u.if_into_version == 1);
        m_trans.Find("scrollRect").GetComponent<PluginHeroScroll>().OnShow(alllist);

    }

    /// <summary>
    /// Row click handler passed to the scroll: it records the id that confirm will send and shows
    /// that hero's data.
    /// </summary>
    void ClickCallBack(int _id)
    {
        itemId = _id;
        if (mShowPrefab != null)
        {
            mShowPrefab.gameObject.SetActive(true);
            mShowPrefab.SetData(SHeroMgr.Instance.GetHeroDataById(_id), null);
        }
    }

    /// <summary>
    /// 删除所有英雄
    /// </summary>
    void ClearUpHero()
    {
        // Clean-up entry point: fetches all of the player's heroes, and ClearInfoDataResponse
        // chooses and sends the batches.
        CommonSendMessage(MessageType.GET_ALL_HEROES_REQUEST, MessageType.GET_ALL_HEROES_RESPONSE, ClearInfoDataResponse);
    }
    /// <summary>
    /// 解锁所有英雄
    /// </summary>
    void OneKeyUnlockHero()
    {
        // Unlock entry point: fetches all heroes, and OnekeyUnLockResponse sends one unlock
        // request per locked hero.
        CommonSendMessage(MessageType.GET_ALL_HEROES_REQUEST, MessageType.GET_ALL_HEROES_RESPONSE, OnekeyUnLockResponse);
    }


    /// <summary>
    /// 发送通用请求并注册回调
    /// </summary>
    /// <param name="_requestType"></param>
    /// <param name="_responseType"></param>
    /// <param name="_callBack"></param>
    void CommonSendMessage(MessageType _requestType, MessageType _responseType, GamePacketData.MessageProcCallback _callBack)
    {
        // Only uid and uToken go on the request; calls that need a payload, such as a level-up or
        // a lock change, build their own message instead.
        var msg = new GameMessage();
        Request request = new Request();
        msg.request = request;
        msg.messageType = _requestType;
        request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(msg);
        Debuger.Log("发送请求。。。" + _requestType.ToString());
        // The handler is registered after SendGameMsg and stays registered until the callback
        // removes it.
        DataCenter.packetProcesser.RegisterProcForMessage(_responseType, _callBack);
    }

    /// <summary>
    /// Merges all of the player's other heroes into one kept hero, using level-up requests that
    /// consume them as material.
    /// </summary>
    private void ClearInfoDataResponse(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.GET_ALL_HEROES_RESPONSE);
        // Only result 1 is acted on; any other value leaves the heroes untouched.
        if (_msg.response.result == 1)
        {
            List<GetAllHeroesResponse.HeroAndArmyInfo> teams = _msg.response.getAllHeroesResponse.heroAndArmyInfos;
            List<string> tempids = new List<string>();
            string tempCommandcardid = null;
            if (teams != null && teams.Count > 0)
            {
                //获取主公
                for (int i = 0; i < teams.Count; i++)
                {
                    // The kept hero is the first one that CheckIsUpTeam accepts.
                    if (!SimpleSingleton<PlayerInfoManager>.Instance.CheckIsUpTeam(teams[i].heroId))
                    {
                        continue;
                    }

                    tempCommandcardid = teams[i].heroId;
                    break;
                }
                if (tempCommandcardid == null)
                {
                    // If no hero passes CheckIsUpTeam, the first hero in the response is kept.
                    tempCommandcardid = teams[0].heroId;
                }
                int heroOrArmyNum = 0;
                for (int i = 0; i < teams.Count; i++)
                {
                    // Skipped here: the kept hero, locked heroes (lock == 1) and any hero passing
                    // CheckIsUpTeam; every other hero becomes material.
                    if (teams[i].heroId == tempCommandcardid || teams[i].@lock == 1 || SimpleSingleton<PlayerInfoManager>.Instance.CheckIsUpTeam(teams[i].heroId))
                    {
                        continue;
                    }
                    heroOrArmyNum++;
                    tempids.Add(teams[i].heroId);

                    // Each request carries at most 6 ids. Example: 14 eligible heroes, with the
                    // last entry eligible, go out as 6, 6 and 2, and the 2 are sent when i reaches
                    // the last index.
                    if (heroOrArmyNum == 6)
                    {
                        SendUpHeroLvUpRequest(tempCommandcardid, tempids);
                        heroOrArmyNum = 0;
                        tempids.Clear();
                    }
                    else
                    {
                        if (i == teams.Count - 1)
                        {
                            SendUpHeroLvUpRequest(tempCommandcardid, tempids);
                            heroOrArmyNum = 0;
                            tempids.Clear();
                        }
                    }
                }
                // Sends what remains when the last entry was itself skipped: for example, 8
                // eligible heroes followed by a locked one leave 2 ids to send here.
                if ((tempids != null) && (tempids.Count > 0) && tempCommandcardid != null)
                {
                    SendUpHeroLvUpRequest(tempCommandcardid, tempids);
                    heroOrArmyNum = 0;
                    tempids.Clear();
                }
            }
        }
    }

    /// <summary>
    /// Sends one UpHeroLevelRequest that feeds _selectIds into _heroId. Each call registers
    /// SendUpHeroLvUpResponse again for the same response type, so a clean-up with several batches
    /// registers it several times.
    /// </summary>
    public void SendUpHeroLvUpRequest(string _heroId, List<string> _selectIds)
    {
        Singleton<UIMgr>.Instance.AddProtoMask(20001, 0.5f);
        var msg = new GameMessage();
        UpHeroLevelRequest info = new UpHeroLevelRequest();

        info.heroId = _heroId;
        // The ids are appended here; ClearInfoDataResponse clears and reuses its own list only
        // after this call returns.
        info.useHeroId.AddRange(_selectIds);

        Request request = new Request();
        request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        request.upHeroLevelRequest = info;

        msg.request = request;
        msg.messageType = MessageType.UP_HERO_LEVEL_REQUEST;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(msg);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.UP_HERO_LEVEL_RESPONSE, SendUpHeroLvUpResponse);
    }

    /// <summary>
    /// Removes its registration on the first level-up response it receives.
    /// </summary>
    public void SendUpHeroLvUpResponse(GameMessage msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.UP_HERO_LEVEL_RESPONSE);
        // The tip is shown without reading msg, so it appears whatever the response contains.
        Utils.CommonTip("删除英雄成功", UIWindowCommonTips.TipsTyep.common, -1, 2f, false);
    }


    /// <summary>
    /// Sends one unlock request (lockTag 0) for each hero whose lock is 1, with no batching; a
    /// response with no locked heroes sends nothing.
    /// </summary>
    private void OnekeyUnLockResponse(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.GET_ALL_HEROES_RESPONSE);
        if (_msg.response.result == 1)
        {
            List<GetAllHeroesResponse.HeroAndArmyInfo> teams = _msg.response.getAllHeroesResponse.heroAndArmyInfos;
            if (teams != null && teams.Count > 0)
            {
                for (int i = 0; i < teams.Count; i++)
                {
                    if (teams[i].@lock == 1)
                    {
                        ReqHeroLockOrUnLock(teams[i].heroId, 0);
                    }
                }

            }
        }
    }

    /// <summary>
    /// lockIndex is passed into lockTag unchanged; this class only ever passes 0.
    /// </summary>
    public void ReqHeroLockOrUnLock(string heroId, int lockIndex)
    {
        Singleton<UIMgr>.Instance.AddProtoMask(20050, 0f);
        GameMessage msg = new GameMessage();
        HeroLockOrUnLockRequest heroLockOrUnLock = new HeroLockOrUnLockRequest();
        heroLockOrUnLock.heroId = heroId;
        heroLockOrUnLock.lockTag = lockIndex;

        Request request = new Request();
        request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        request.heroLockOrUnLockRequest = heroLockOrUnLock;

        msg.request = request;
        msg.messageType = MessageType.HERO_LOCK_OR_UNLOCK_REQUEST;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(msg);

        // Registered once for each request; OnHeroLockOrUnLock removes it when the first response
        // arrives.
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.HERO_LOCK_OR_UNLOCK_RESPONSE, OnHeroLockOrUnLock);
    }


    public void OnHeroLockOrUnLock(GameMessage _gameMsg)
    {
        // Like the level-up handler, it shows its tip without reading _gameMsg.
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.HERO_LOCK_OR_UNLOCK_RESPONSE);
        Utils.CommonTip("解锁英雄成功", UIWindowCommonTips.TipsTyep.common, -1, 2f, false);
    }


    /// <summary>
    /// Unity calls OnEnable before Start on first activation, so mShowPrefab is still null then and
    /// the null check is needed; on later activations this hides the detail view so an earlier
    /// selection cannot be confirmed.
    /// </summary>
    void OnEnable()
    {
        itemId = -1;
        if (mShowPrefab != null)
        {
            mShowPrefab.gameObject.SetActive(false);
        }
    }


    void Update()
    {

    }

    /// <summary>
    /// Every GM string from this panel goes through here as a GM_COMMAND message, sent with no
    /// response handler.
    /// </summary>
    private void GMCommond(string commadStr)
    {

        GameMessage msg = new GameMessage();

        GMCommand _GMCommand = new GMCommand();

        Command _command = new Command();
        _command.GMCommand = _GMCommand;

        msg.command = _command;

        msg.messageType = MessageType.GM_COMMAND;
        // The player id is put in front: player 8001 with "26#1#1" gives "8001#26#1#1".
        _GMCommand.command = SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#" + commadStr;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(msg);
    }

}
