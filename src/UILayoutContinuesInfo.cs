/*
 * Runs the pause panel between repeated battles. It shows what the last fight dropped and then
 * either counts down into the next fight or offers a way out. Initial must run once before Show,
 * because it caches the child controls, wires both buttons to end the battle and hands the
 * countdown its finish callback. When the countdown ends, DowmTimeOver destroys the award items
 * Show spawned, hides the panel and sends the start request that matches
 * BattleFieldManager.ContinusType. Every request registers a response handler, and that handler
 * first unregisters itself. On success it resets and restarts the battle through the
 * SOLRAZOBattleProxy in the scene.
 */
using com.drarilia.xianxia.protocols.proto;
using SOLRAZO;
using SOLRAZO.Battle;
using fb;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Intepreter;
using JalviNor;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity component on the panel root; every field below is filled by Initial, so calling Show or
/// the Send methods before Initial would find null references.
/// </summary>
public class UILayoutContinuesInfo : MonoBehaviour
{
    private Transform m_trans;
    private Button screenBtn;
    private Button stopBtn;
    private GameObject grid;
    private GameObject itemPre;
    private ArenaDownTimeEffect downTime;
    private Text midText;
    private Text tipText;
    /// <summary>
    /// Award item clones that Show adds under the grid; they are destroyed and the list emptied
    /// only in DowmTimeOver.
    /// </summary>
    private List<GameObject> preList;

    /// <summary>
    /// Becomes true once the player chooses to continue despite the full-capacity warning, and
    /// never resets, so later wins on this same component skip the capacity check.
    /// </summary>
    private bool ignoreMindFull = false;
    /// <summary>
    /// Config row loaded with id 1; its max_num is the capacity the win path compares against, and
    /// a null lookup disables that check.
    /// </summary>
    private SCMindSystemTR mindSysTr = null;

    /// <summary>
    /// Builds every cached reference from fixed child paths under this transform; a renamed or
    /// missing child makes Find return null and the following GetComponent throws.
    /// </summary>
    public void Initial()
    {

        this.m_trans = base.transform;
        this.preList = new List<GameObject>();
        this.stopBtn = this.m_trans.Find("stopbtn").GetComponent<Button>();
        // Replacing onClick with a fresh event drops any listeners set up in the editor and keeps
        // a second Initial call from stacking duplicate handlers.
        this.stopBtn.onClick = new Button.ButtonClickedEvent();
        this.stopBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnStopBtnClick));
        this.screenBtn = this.m_trans.Find("menghei").GetComponent<Button>();
        this.screenBtn.onClick = new Button.ButtonClickedEvent();
        // The full-screen button shares the stop handler, so when Show enables it, tapping
        // anywhere ends the battle.
        this.screenBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnStopBtnClick));
        this.grid = this.m_trans.Find("scrollRect/grid").gameObject;
        this.itemPre = this.m_trans.Find("awardTpl").gameObject;
        this.downTime = this.m_trans.Find("ArenaDownTimeEffect").GetComponent<ArenaDownTimeEffect>();
        this.midText = this.m_trans.Find("xian/Text").GetComponent<Text>();
        this.midText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(5001); 
        this.tipText = this.m_trans.Find("tipText").GetComponent<Text>();
        // The countdown calls DowmTimeOver when it runs out; this is the only link from the timer
        // back to this panel.
        this.downTime.Initial(new Action(this.DowmTimeOver));

        // The cast yields null if the data manager returns another type or nothing, which Show
        // treats as "no capacity limit".
        this.mindSysTr = LocalDataManager.getInstance().GetDataById(1, typeof(SCMindSystemTR)) as SCMindSystemTR;
    }

    /// <summary>
    /// Resets every optional control to hidden, then turns on only what the given openType needs,
    /// then fills the award grid from _list. An openType not covered by the switch leaves all
    /// controls hidden and the screen button disabled, showing just the awards.
    /// </summary>
    public void Show(CI_OpenType openType, List<UILayoutBattleSetting.AwardItemData> _list)
    {
        FacadeManager.Instance.SendNotification(NotificationType.FIESTA_BOSS_RAID_COMING, typeof(UIWindowPassBattleNew).ToString());
        base.gameObject.SetActive(true);
        this.stopBtn.gameObject.SetActive(false);
        this.tipText.gameObject.SetActive(false);
        this.downTime.gameObject.SetActive(false);
        // Disabling the Button component, not its GameObject, keeps the overlay visible but
        // unclickable on the win path, so the player can only leave through the stop button.
        this.screenBtn.enabled = false;

        switch (openType)
        {
            // A win starts the countdown to the next fight unless the capacity check below stops
            // it first.
            case CI_OpenType.TYPE_BATTLE_END_WIN:

                // The check only runs when the player has not already accepted the warning, the
                // config row exists and the battle manager holds a minds dictionary.
                if (!this.ignoreMindFull && this.mindSysTr != null && Singleton<BattleFieldManager>.Instance.ContinusBattleMinds != null)
                {
                    // Sums list sizes over all dictionary values; for example two entries holding
                    // 3 and 2 minds give totalMinds = 5.
                    int totalMinds = 0;

                    foreach (List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> item in Singleton<BattleFieldManager>.Instance.ContinusBattleMinds.Values)
                    {
                        totalMinds = totalMinds + item.Count;
                    }

                    // With 95 stored items, 5 new minds and max_num 100, 95 + 5 >= 100 opens the
                    // dialog; at 94 stored it would continue straight to the countdown.
                    if (SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAllItems().Count + totalMinds >= mindSysTr.max_num)
                    {
                        // The first callback, the confirm choice, continues the chain and
                        // remembers the choice; the second and third both end the battle, so
                        // cancelling or closing the dialog stops the repeat.
                        UIWindowCommonDialogTips.Instance.ShowCommonTips(SLanguageChMgr.Instance.GetLanguageChValBykey(5004), UIWindowCommonDialogTips.DialogType.DoubleButton, () =>
                        {
                            this.ignoreMindFull = true;
                            this.stopBtn.gameObject.SetActive(true);
                            this.downTime.gameObject.SetActive(true);
                            this.downTime.SetArenaDown(true);
                        }, () =>
                        {
                            Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.END, false);
                        }, () =>
                        {
                            Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.END, false);
                        });
                    }
                    else
                    {
                        // Capacity is below the limit, so the countdown starts at once.
                        this.stopBtn.gameObject.SetActive(true);
                        this.downTime.gameObject.SetActive(true);
                        this.downTime.SetArenaDown(true);
                    }
                }
                else
                {
                    // Reached when the check is skipped, so the win path always ends by starting
                    // the countdown.
                    this.stopBtn.gameObject.SetActive(true);
                    this.downTime.gameObject.SetActive(true);
                    this.downTime.SetArenaDown(true);
                }

                break;

            // The three non-win cases show a text from the language table and enable the overlay
            // so any tap ends the battle; no countdown runs.
            case CI_OpenType.TYPE_BATTLE_END_FAIL:

                this.tipText.gameObject.SetActive(true);
                this.tipText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(5002);
                this.screenBtn.enabled = true;
                break;

            case CI_OpenType.TYPE_BATTLE_ENERGY_NOT_ENOUGH:

                this.tipText.gameObject.SetActive(true);
                this.tipText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(5003);
                this.screenBtn.enabled = true;
                break;

            case CI_OpenType.TYPE_BATTLE_TICKETS_NOT_ENOUGH:

                this.tipText.gameObject.SetActive(true);
                this.tipText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(5014);
                this.screenBtn.enabled = true;
                break;
        }

        // An empty or null list leaves the grid untouched, including its previous size.
        if (_list != null && _list.Count > 0)
        {
            // Sizes the grid for rows of 8 items, 178 units per row; this pair of branches is a
            // ceiling division, so 16 items give 2 rows (356) and 10 items give 10 / 8 + 1 = 2
            // rows as well.
            if (_list.Count % 8 == 0)
            {
                this.grid.GetComponent<RectTransform>().sizeDelta = new Vector2(1461f, (float)(178 * (_list.Count / 8)));
            }
            else
            {
                this.grid.GetComponent<RectTransform>().sizeDelta = new Vector2(1461f, (float)(178 * (_list.Count / 8 + 1)));
            }

            for (int i = 0; i < _list.Count; i++)
            {
                // Clones the template under the grid; a null clone is skipped and not tracked, so
                // the loop never touches a missing object.
                GameObject gameObject = Utils.AddChild(this.grid, this.itemPre);
                if (gameObject != null)
                {
                    // Tracking each clone lets DowmTimeOver destroy exactly what was spawned here.
                    this.preList.Add(gameObject);
                    gameObject.SetActive(true);
                    AwardShowItem component = gameObject.GetComponent<AwardShowItem>();
                    // A count of 3 with addNum 2 shows "3+2", with addNum 0 shows "3", and any
                    // count below 1 shows the fixed "+ 0".
                    if (_list[i].num >= 1)
                    {
                        if (_list[i].addNum > 0)
                        {
                            component.numText.text = string.Format("{0}+{1}", _list[i].num, _list[i].addNum);
                        }
                        else
                        {
                            component.numText.text = _list[i].num.ToString();
                        }
                    }
                    else
                    {
                        component.numText.text = "+ 0";
                    }
                    // The extra corner image is loaded from suiStr only when isSui is set, and
                    // hidden otherwise so a reused template never keeps an old sprite visible.
                    if (_list[i].isSui)
                    {
                        component.suiImg.gameObject.SetActive(true);
                        component.suiImg.sprite = Utils.LoadSprite(_list[i].suiStr, null, true);
                    }
                    else
                    {
                        component.suiImg.gameObject.SetActive(false);
                    }
                    // The template may have no addText; when it exists, its parent container is
                    // shown only for a non-empty addStr.
                    bool flag2 = component.addText != null;
                    if (flag2)
                    {
                        bool flag3 = !string.IsNullOrEmpty(_list[i].addStr);
                        if (flag3)
                        {
                            component.addText.transform.parent.gameObject.SetActive(true);
                            component.addText.text = _list[i].addStr;
                        }
                        else
                        {
                            component.addText.transform.parent.gameObject.SetActive(false);
                        }
                    }
                    component.awardImg.sprite = Utils.LoadSprite(_list[i].icon, null, true);
                    component.rateBg.sprite = Utils.LoadSprite(_list[i].frame, null, true);
                    component.NameTxt.text = _list[i].name;
                    // Items of award type 50 swap the count for a star row and a suit frame and
                    // shrink the icon to 0.8; every other type restores scale one and the count
                    // text, undoing any earlier state on the template.
                    if (_list[i].awardType == 50)
                    {
                        component.awardImg.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
                        component.framesuit.sprite = Utils.LoadSprite(_list[i].suitFram, null, true);
                        component.framesuit.gameObject.SetActive(true);
                        Utils.CreatStarListWithHeroStar(component.starGrid, _list[i].start, null, 0);
                        component.starGrid.SetActive(true);
                        component.numText.gameObject.SetActive(false);
                    }
                    else
                    {
                        component.awardImg.transform.localScale = Vector3.one;
                        component.framesuit.gameObject.SetActive(false);
                        component.starGrid.SetActive(false);
                        component.numText.gameObject.SetActive(true);
                    }

                }
            }
        }
    }

    /// <summary>
    /// Runs when the countdown finishes: cleans up the spawned items, hides the panel, then picks
    /// one start request by the battle manager's ContinusType.
    /// </summary>
    private void DowmTimeOver()
    {
        foreach (var item in preList)
        {
            Destroy(item);
        }
        preList.Clear();
        gameObject.SetActive(false);
        // The enum's default value means a normal stage battle; a type matching none of these
        // branches only hides the panel and sends nothing.
        if (Singleton<BattleFieldManager>.Instance.ContinusType == default(BattleContinuesType))
        {
            SendStartFightRequest();
        }
        else if (Singleton<BattleFieldManager>.Instance.ContinusType == BattleContinuesType.THSJ)
        {
            SendTHSJStartFightRequest();
        }
        else if (Singleton<BattleFieldManager>.Instance.ContinusType == BattleContinuesType.XINHAI)
        {
            SendXinHaiCopyStartRequest();
        }
        else if (Singleton<BattleFieldManager>.Instance.ContinusType == BattleContinuesType.HYSL)
        {
            SendHYSLStarFightRequest();
        }
        else if (Singleton<BattleFieldManager>.Instance.ContinusType == BattleContinuesType.FIESTA)
        {
            SendActivityHolidayFightStarRequest();
        }
        else if (Singleton<BattleFieldManager>.Instance.ContinusType == BattleContinuesType.BOSS_RAID)
        {
            // The boss raid type sends no request from here; it only posts a notification for
            // whatever listens to it.
            FacadeManager.Instance.SendNotification(NotificationType.FIESTA_BOSS_CONTINUES_FIGHT, null);
        }
    }
    /// <summary>
    /// Ends the battle chain from either the stop button or the full-screen overlay.
    /// </summary>
    private void OnStopBtnClick()
    {
        Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.END, false);
    }

    /// <summary>
    /// Builds a normal stage start request from the current map fight id, team id and generated
    /// enemy info, plus the user id and token. It sends the request, shows the wait mask and
    /// registers StartFightResponse for the reply.
    /// </summary>
    private void SendStartFightRequest()              //战斗开始
    {
        GameMessage gameMessage = new GameMessage();
        global::com.drarilia.xianxia.protocols.proto.Request request = new global::com.drarilia.xianxia.protocols.proto.Request();
        SecreyLogManager.StartFightData startFightData = new SecreyLogManager.StartFightData();
        global::com.drarilia.xianxia.protocols.proto.StartFightRequest startFightRequest = new global::com.drarilia.xianxia.protocols.proto.StartFightRequest();
        startFightRequest.enemyInfo = startFightData.CreateStartFightData();
        startFightRequest.mapId = Singleton<BattleFieldManager>.Instance.MapData.FightId;
        startFightRequest.teamPoseId = Singleton<BattleFieldManager>.Instance.TeamId;
        request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        gameMessage.messageType = global::com.drarilia.xianxia.protocols.proto.MessageType.STARTFIGHT_REQUEST;
        request.startFightRequest = startFightRequest;
        gameMessage.request = request;
        Singleton<NetworkMgr>.Instance.SendGameMsg(gameMessage);
        // Shows a blocking mask with this id and a 0.5 value while the reply is pending.
        Singleton<UIMgr>.Instance.AddProtoMask(40002, 0.5f);
        Debuger.Log("战斗请求发送 end", string.Empty);
        // The handler is registered per message type, and StartFightResponse removes it on
        // arrival, so each request gets a single callback.
        DataCenter.packetProcesser.RegisterProcForMessage(global::com.drarilia.xianxia.protocols.proto.MessageType.STARTFIGHT_RESPONSE, new GamePacketData.MessageProcCallback(StartFightResponse));
    }
    /// <summary>
    /// Result 1 stores the returned team and drop rewards, then restarts the battle in place;
    /// result 2 opens the energy shortage view; result 3 shows a dialog built from errDesc. Any
    /// other result does nothing after unregistering.
    /// </summary>
    private void StartFightResponse(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(global::com.drarilia.xianxia.protocols.proto.MessageType.STARTFIGHT_RESPONSE);
        Debuger.Log("战斗请求返回", string.Empty);
        if (_msg == null || _msg.response == null)
        {
            return;
        }
        if (_msg.response.result == 1u)                    //战斗开始提示
        {
            // Team and rewards are only updated when the response carries the nested start data;
            // the restart below still runs without it.
            if (_msg.response.StartFightResponse != null)
            {
                Singleton<BattleFieldManager>.Instance.Team = _msg.response.StartFightResponse.teamPos;
                SimpleSingleton<PlayerInfoManager>.Instance.SetCurrTypeUpFightArray(SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType, Singleton<BattleFieldManager>.Instance.TeamId);
                Debuger.Log(string.Format("当前编队类型：{0}，第几编队：{1}", SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType, Singleton<BattleFieldManager>.Instance.TeamId), string.Empty);
                Singleton<BattleFieldManager>.Instance.SetFightRewards(_msg.response.StartFightResponse.dropReward);

            }

            // Restarting reuses the battle object already in the scene; if none exists, the server
            // has accepted the fight but nothing restarts.
            SOLRAZOBattleProxy solrazoBattleProxy = UnityEngine.Object.FindObjectOfType<SOLRAZOBattleProxy>();
            if (solrazoBattleProxy != null)
            {
                solrazoBattleProxy.ResetBattle();
                solrazoBattleProxy.RestartBattle(null);
                FacadeManager.Instance.SendNotification(101002, null);
            }


        }
        else if (_msg.response.result == 2u)               //体力不足购买体力
        {
            Debuger.Log("体力不足，购买体力", string.Empty);
            FacadeManager.Instance.SendNotification(NotificationType.OPEN_PASS_BATTLE_C_INFO, BattleResult.ENEGRY_NOT_ENOUGH);
        }
        else if (_msg.response.result == 3u)
        {
            if (!string.IsNullOrEmpty(_msg.response.errDesc))
            {
                // errDesc must hold at least two '|' parts: part 0 a long time value and part 1
                // text. For example "12345|name" formats "name" as {0} and the converted 12345 as
                // {1}; a non-numeric part 0 shows nothing.
                string[] values = _msg.response.errDesc.Split(new char[]
                {
                    '|'
                });
                if (values != null && values.Length > 1)
                {
                    Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowCommonDialogTips));
                    long data = 0L;
                    if (long.TryParse(values[0], out data))
                    {
                        UIWindowCommonDialogTips.Instance.ShowSmallCommonTips(string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(5003), values[1], Utils.LongDateTimeToDateTimeString(data)), UIWindowCommonDialogTips.DialogType.SingleButton);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Starts a hero copy activity fight with activityType 1. The current floor and copy ids come
    /// through the hotfix layer, called by class and method name.
    /// </summary>
    public void SendTHSJStartFightRequest()
    {
        Singleton<UIMgr>.Instance.AddProtoMask(40014, 0.5f);
        GameMessage gameMessage = new GameMessage();
        gameMessage.request = new global::com.drarilia.xianxia.protocols.proto.Request();
        ActivityHeroCopyStartFightRequest activityHeroCopyStartFightRequest = new ActivityHeroCopyStartFightRequest();
        SecreyLogManager.StartFightData startFightData = new SecreyLogManager.StartFightData();
        activityHeroCopyStartFightRequest.enemyInfo = startFightData.CreateStartFightData();
        activityHeroCopyStartFightRequest.teamPoseId = Singleton<BattleFieldManager>.Instance.TeamId;

        // get_Instance is the getter of a static Instance property; a null result leaves
        // difffightId and sHeroCopyId at their defaults.
        object assetsCopyInstance = SimpleSingleton<HotFixMgr>.Instance.CallMethod("AssetsCopyDataManager", null, "get_Instance", null, null, null);
        if (assetsCopyInstance != null)
        {
            // The (int) casts unbox the returned objects, so the hotfix methods must return boxed
            // ints or these lines throw.
            activityHeroCopyStartFightRequest.difffightId = (int)SimpleSingleton<HotFixMgr>.Instance.CallMethod("AssetsCopyDataManager", assetsCopyInstance, "GetCurrFlootId", null, null);
            activityHeroCopyStartFightRequest.sHeroCopyId = (int)SimpleSingleton<HotFixMgr>.Instance.CallMethod("AssetsCopyDataManager", assetsCopyInstance, "GetCurrCopyId", null, null);
        }
        activityHeroCopyStartFightRequest.activityType = 1;
        // Starts the battle manager's timing before the request goes out.
        Singleton<BattleFieldManager>.Instance.BeginCalSystemTime();
        gameMessage.request.activityHeroCopyStartFightRequest = activityHeroCopyStartFightRequest;
        gameMessage.messageType = global::com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HERO_COPY_START_FIGHT_REQUEST;
        gameMessage.request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        gameMessage.request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        Singleton<NetworkMgr>.Instance.SendGameMsg(gameMessage);
        Debuger.Log("发送请求。。。。ACTIVITY_HERO_COPY_START_FIGHT_REQUEST", string.Empty);
        // This and the HYSL request share one response type and differ only by activityType;
        // whichever sender ran last registered the handler that receives the reply.
        DataCenter.packetProcesser.RegisterProcForMessage(global::com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HERO_COPY_START_FIGHT_RESPONSE, new GamePacketData.MessageProcCallback(THSJFightCallBack));
    }
    /// <summary>
    /// On result 1 it posts notification 80004 with a hotfix window name and stores the returned
    /// team in both the activity data and the battle manager. It then restarts the battle; result 2
    /// opens the energy shortage view and other results are ignored.
    /// </summary>
    private void THSJFightCallBack(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(global::com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HERO_COPY_START_FIGHT_RESPONSE);
        if (_msg.response.result == 1u)
        {
            FacadeManager.Instance.SendNotification(80004, "TALTANO_HotFix.UIWindowSetOutCamBat");
            SimpleSingleton<PlayerInfoManager>.Instance.ActivityData.TeamPos = _msg.response.activityHeroCopyStartFightResponse.teamPos;
            Singleton<BattleFieldManager>.Instance.Team = _msg.response.activityHeroCopyStartFightResponse.teamPos;
            SimpleSingleton<PlayerInfoManager>.Instance.SetCurrTypeUpFightArray(SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType, Singleton<BattleFieldManager>.Instance.TeamId);
            Debuger.Log(string.Format("当前战斗类型：{0} 当前编队ID：{1}", SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType, Singleton<BattleFieldManager>.Instance.TeamId), string.Empty);
            SOLRAZOBattleProxy proxy = UnityEngine.Object.FindObjectOfType<SOLRAZOBattleProxy>();
            if (proxy != null)
            {
                proxy.ResetBattle();
                proxy.RestartBattle(null);
                FacadeManager.Instance.SendNotification(101002, null);
            }
        }
        else if (_msg.response.result == 2u)
        {
            Debuger.Log("体力不足，购买体力", string.Empty);
            FacadeManager.Instance.SendNotification(NotificationType.OPEN_PASS_BATTLE_C_INFO, BattleResult.ENEGRY_NOT_ENOUGH);
        }
    }

    /// <summary>
    /// Starts a XinHai copy fight with the copy id read through the hotfix CopyFightDataMessage
    /// object and the current team id.
    /// </summary>
    public void SendXinHaiCopyStartRequest()
    {
        global::com.drarilia.xianxia.protocols.proto.Request request = new global::com.drarilia.xianxia.protocols.proto.Request();
        request.xinHaiCopyStartFightRequest = new XinHaiCopyStartFightRequest();

        object instance = SimpleSingleton<HotFixMgr>.Instance.CallMethod("CopyFightDataMessage", null, "get_Instance", null, null, null);
        // The instance is passed on without a null check, and the (int) cast requires
        // GetXinHaiCopyId to return a boxed int.
        request.xinHaiCopyStartFightRequest.id = (int)SimpleSingleton<HotFixMgr>.Instance.CallMethod("CopyFightDataMessage", instance, "GetXinHaiCopyId", null, null);
        request.xinHaiCopyStartFightRequest.teamPoseId = Singleton<BattleFieldManager>.Instance.TeamId;
        request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        GameMessage msg = new GameMessage();
        msg.messageType = global::com.drarilia.xianxia.protocols.proto.MessageType.XINHAI_COPY_START_REQUEST;
        msg.request = request;
        Singleton<NetworkMgr>.Instance.SendGameMsg(msg);
        Singleton<UIMgr>.Instance.AddProtoMask(40071, 0.5f);
        DataCenter.packetProcesser.RegisterProcForMessage(global::com.drarilia.xianxia.protocols.proto.MessageType.XINHAI_COPY_START_RESPONSE, new GamePacketData.MessageProcCallback(XinHaiFightCallBack));
        Debuger.Log(" XINHAI_COPY_START_RESPONSE request end ", string.Empty);
    }
    /// <summary>
    /// Like the other callbacks, but it reads no team data from the response, so the current TeamId
    /// stays as it was before the request.
    /// </summary>
    private void XinHaiFightCallBack(GameMessage _msg)
    {

        DataCenter.packetProcesser.RemoveProcForMessage(global::com.drarilia.xianxia.protocols.proto.MessageType.XINHAI_COPY_START_RESPONSE);
        if (_msg.response.result == 1u)
        {
            FacadeManager.Instance.SendNotification(80004, "TALTANO_HotFix.UIWindowSetOutCamBat");
            SimpleSingleton<PlayerInfoManager>.Instance.SetCurrTypeUpFightArray(SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType, Singleton<BattleFieldManager>.Instance.TeamId);
            Debuger.Log(string.Format("当前战斗类型：{0} 当前编队ID：{1}", SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType, Singleton<BattleFieldManager>.Instance.TeamId), "");
            SOLRAZOBattleProxy proxy = UnityEngine.Object.FindObjectOfType<SOLRAZOBattleProxy>();
            if (proxy != null)
            {
                proxy.ResetBattle();
                proxy.RestartBattle(null);
                FacadeManager.Instance.SendNotification(101002, null);
            }
        }
        else if (_msg.response.result == 2u)
        {
            Debuger.Log("体力不足，购买体力", string.Empty);
            FacadeManager.Instance.SendNotification(NotificationType.OPEN_PASS_BATTLE_C_INFO, BattleResult.ENEGRY_NOT_ENOUGH);
        }
    }

    /// <summary>
    /// Sends the shared hero copy start message with activityType 2, using the difficulty id from
    /// the hotfix AwakeTrialData object as sHeroCopyId; unlike the other requests it sets no enemy
    /// info.
    /// </summary>
    public void SendHYSLStarFightRequest()
    {
        GameMessage gameMessage = new GameMessage();
        gameMessage.request = new global::com.drarilia.xianxia.protocols.proto.Request();
        Singleton<UIMgr>.Instance.AddProtoMask(40014, 0.5f);
        ActivityHeroCopyStartFightRequest activityHeroCopyStartFightRequest = new ActivityHeroCopyStartFightRequest();

        // This class is reached through getInstance, not the get_Instance property getter the
        // other hotfix lookups use.
        object awakeTrialInstance = SimpleSingleton<HotFixMgr>.Instance.CallMethod("AwakeTrialData", null, "getInstance", null, null, null);
        activityHeroCopyStartFightRequest.sHeroCopyId = (int)SimpleSingleton<HotFixMgr>.Instance.CallMethod("AwakeTrialData", awakeTrialInstance, "GetCurrentDiffId", null, null);
        activityHeroCopyStartFightRequest.activityType = 2;
        activityHeroCopyStartFightRequest.teamPoseId = Singleton<BattleFieldManager>.Instance.TeamId;
        Singleton<BattleFieldManager>.Instance.BeginCalSystemTime();
        gameMessage.messageType = global::com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HERO_COPY_START_FIGHT_REQUEST;
        gameMessage.request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        gameMessage.request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        gameMessage.request.activityHeroCopyStartFightRequest = activityHeroCopyStartFightRequest;
        Singleton<NetworkMgr>.Instance.SendGameMsg(gameMessage);
        Debuger.Log("发送请求。。。" + global::com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HERO_COPY_START_FIGHT_RESPONSE, string.Empty);
        DataCenter.packetProcesser.RegisterProcForMessage(global::com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HERO_COPY_START_FIGHT_RESPONSE, new GamePacketData.MessageProcCallback(HYSLStartFightCallback));
    }

    /// <summary>
    /// Same success and energy handling as the XinHai callback: sync the current fight array,
    /// restart the battle and post 101002, with no team data taken from the response.
    /// </summary>
    private void HYSLStartFightCallback(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(global::com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HERO_COPY_START_FIGHT_RESPONSE);
        if (_msg.response.result == 1u)
        {
            FacadeManager.Instance.SendNotification(80004, "TALTANO_HotFix.UIWindowSetOutCamBat");
            SimpleSingleton<PlayerInfoManager>.Instance.SetCurrTypeUpFightArray(SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType, Singleton<BattleFieldManager>.Instance.TeamId);
            Debuger.Log(string.Format("当前战斗类型：{0} 当前编队ID：{1}", SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType, Singleton<BattleFieldManager>.Instance.TeamId), string.Empty);
            SOLRAZOBattleProxy proxy = UnityEngine.Object.FindObjectOfType<SOLRAZOBattleProxy>();
            if (proxy != null)
            {
                proxy.ResetBattle();
                proxy.RestartBattle(null);
                FacadeManager.Instance.SendNotification(101002, null);
            }
        }
        else if (_msg.response.result == 2u)
        {
            Debuger.Log("体力不足，购买体力", string.Empty);
            FacadeManager.Instance.SendNotification(NotificationType.OPEN_PASS_BATTLE_C_INFO, BattleResult.ENEGRY_NOT_ENOUGH);
        }
    }
    /// <summary>
    /// Builds the holiday activity start request from the stored event id, level id and team id,
    /// plus the generated enemy info. It sends it and registers the static HolidayFightResponse as
    /// the reply handler.
    /// </summary>
    public void SendActivityHolidayFightStarRequest()
    {
        GameMessage gameMessage = new GameMessage();
        global::com.drarilia.xianxia.protocols.proto.Request request = new global::com.drarilia.xianxia.protocols.proto.Request();
        ActivityHolidayFightStartRequest activityHolidayFightStartRequest = new ActivityHolidayFightStartRequest();
        SecreyLogManager.StartFightData startFightData = new SecreyLogManager.StartFightData();
        activityHolidayFightStartRequest.enemyInfo = startFightData.CreateStartFightData();

        activityHolidayFightStartRequest.fightId = SimpleSingleton<PlayerInfoManager>.Instance.FiestaEventId;
        activityHolidayFightStartRequest.levelId = SimpleSingleton<PlayerInfoManager>.Instance.FiestaLevelId;
        activityHolidayFightStartRequest.teamPoseId = Singleton<BattleFieldManager>.Instance.TeamId;
        request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        request.activityHolidayFightStartRequest = activityHolidayFightStartRequest;
        gameMessage.messageType = global::com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HOLIDAY_FIGHT_START_REQUEST;
        gameMessage.request = request;
        Singleton<NetworkMgr>.Instance.SendGameMsg(gameMessage);
        Singleton<UIMgr>.Instance.AddProtoMask(80003, 0.5f);
        DataCenter.packetProcesser.RegisterProcForMessage(global::com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HOLIDAY_FIGHT_START_RESPONSE, HolidayFightResponse);
    }


    /// <summary>
    /// Static, so it touches no field of this panel. Result 1 stores the team and restarts, 2 and
    /// any unknown result report energy shortage, and 3 reports a ticket shortage through the same
    /// notification.
    /// </summary>
    private static void HolidayFightResponse(GameMessage _gameMsg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(global::com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HOLIDAY_FIGHT_START_RESPONSE);
        if (_gameMsg.response.result == 1U)
        {
            // The returned team is written both as the normal fight team and as the battle
            // manager's team before the fight array is synced from TeamId.
            SimpleSingleton<PlayerInfoManager>.Instance.SetNormalFightTeam(_gameMsg.response.activityHolidayFightStartResponse.teamPos);
            Singleton<BattleFieldManager>.Instance.Team = _gameMsg.response.activityHolidayFightStartResponse.teamPos;
            SimpleSingleton<PlayerInfoManager>.Instance.SetCurrTypeUpFightArray(SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType, Singleton<BattleFieldManager>.Instance.TeamId);
            Debuger.Log(string.Format("当前战斗类型：{0} 当前编队ID：{1}", SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType, Singleton<BattleFieldManager>.Instance.TeamId), string.Empty);
            SOLRAZOBattleProxy proxy = UnityEngine.Object.FindObjectOfType<SOLRAZOBattleProxy>();
            if (proxy != null)
            {
                proxy.ResetBattle();
                proxy.RestartBattle(null);
                FacadeManager.Instance.SendNotification(101002, null);
            }
        }
        else if (_gameMsg.response.result == 2U)
        {
            FacadeManager.Instance.SendNotification(NotificationType.OPEN_PASS_BATTLE_C_INFO, BattleResult.ENEGRY_NOT_ENOUGH);
        }
        else if (_gameMsg.response.result == 3U)
        {
            FacadeManager.Instance.SendNotification(NotificationType.OPEN_PASS_BATTLE_C_INFO, BattleResult.TICKETS_NOT_ENOUCH);
        }
        else
        {
            FacadeManager.Instance.SendNotification(NotificationType.OPEN_PASS_BATTLE_C_INFO, BattleResult.ENEGRY_NOT_ENOUGH);
        }
    }
}
