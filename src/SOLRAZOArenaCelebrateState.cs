/*
 * Ends a robot arena fight that was played out. Enter takes the robot-arena proxy from the scene
 * and builds a playback record from the stored arena data and the battle's seed and frames. It
 * then closes the battle window and the battle, sends ARENA_CHALLENGE_END_REQUEST with that record
 * and the fight log, and releases the battle. RobotBattleResponse handles the reply and routes to
 * the settlement, an error dialog or the arena main screen. The loss subclass only changes
 * fightResult, while the replay state further down never contacts the server.
 */
using JalviNor;
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// Win state of a robot arena fight. Like SOLRAZOBattleArenaEndState it packs the playback record
/// and the fight log into ARENA_CHALLENGE_END_REQUEST, but the fight was played out: result 1 for
/// a win (0 in SOLRAZOArenaFaileState) and isGiveup false.
/// </summary>
public class SOLRAZOArenaCelebrateState : BattleFieldState
{
    private SOLRAZOBattleProxy_RobotArena _bp;
    /// <summary>
    /// Sent as the request's result; a subclass constructor overwrites it after this constructor
    /// has run, as SOLRAZOArenaFaileState sets 0.
    /// </summary>
    protected int fightResult = 1;

    public SOLRAZOArenaCelebrateState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.CELEBRATE;
    }

    public override void Enter()
    {
        // Looked up on each entry. If no proxy or no battle is found, nothing is sent, and Leave
        // only destroys a proxy that was actually found.
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy_RobotArena>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }
        SOLRAZOBattlePlaybackData playBackData = new SOLRAZOBattlePlaybackData();
        // Defence positions, enemy team and fight list come from the arena data held by
        // PlayerInfoManager, not from the proxy.
        ArenaData arenData = PlayerInfoManager.Instance.SArenaData;
        playBackData.defencePos = arenData.DefencePos;
        playBackData.enemyFightTeam = arenData.EnemyFightTeam;
        playBackData.figthList = arenData.FightList;
        playBackData.randomSeed = _bp.theBattle.randomSeed;
        playBackData.allFrame = _bp.theBattle.FspSystem.GetAllFrame();
        playBackData.isGiveup = false;
        UIMgr.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
        _bp.BattleClose();
        // The request reads the seed and frames from the battle, so it goes before the release.
        RobotEndRequst(playBackData);
        _bp.BattleRelease();
        // The time scale is restored while the response is still pending; the response handler
        // does not touch it.
        battleManager.RecoverTimeScale();
    }

    void RobotEndRequst(SOLRAZOBattlePlaybackData playBackData)
    {
        GameMessage gameMsg = new GameMessage();
        gameMsg.request = new Request();
        ArenaChallengeEndRequest battleInfo = new ArenaChallengeEndRequest();
        battleInfo.result = fightResult;
        // The playback record travels as a JSON string in fightData; fightMsg below carries a
        // second JSON built from the live battle.
        battleInfo.fightData = LitJson.JsonMapper.ToJson(playBackData);
        gameMsg.messageType = MessageType.ARENA_CHALLENGE_END_REQUEST;
        gameMsg.request.uid = UserInfoManager.Instance.PlayerId;
        gameMsg.request.uToken = UserInfoManager.Instance.UTokey;
        gameMsg.request.arenaChallengeEndRequest = battleInfo;
        battleInfo.UserIP = Network.player.ipAddress;

        // The log fields are filled only when a log manager exists, and otherwise keep the
        // request's defaults. After copying, clearing goes through BattleFieldManager.Instance
        // rather than battleManager.
        if (battleManager.ScereyLogMgr != null)
        {
            SecreyLogManager.EndFightRequestLogData logData = battleManager.ScereyLogMgr.CreateEndFightRequestLogData();
            battleInfo.skillUse = logData.skillUse;
            battleInfo.activeSkill = logData.activeSkill;
            battleInfo.ordinaryAttack = logData.ordinaryAttack;
            battleInfo.ordinarySkill = logData.ordinarySkill;
            battleInfo.summoned = logData.summoned;
            battleInfo.treatment = logData.treatment;
            battleInfo.bossAndEnemy = logData.bossAndEnemy;
            battleInfo.pvpInfo = logData.pvpInfo;
            BattleFieldManager.Instance.ClearSecreyLogManager();
        }

        // The second record is filled from the proxy's map, fight type and ids and from the
        // battle's seed, frame count, frame info and hero and enemy positions; its short field
        // names are serialised as they stand.
        SOLRAZO.Battle.FightInfoData fData = new SOLRAZO.Battle.FightInfoData();
        fData.d = _bp.mapID;
        fData.t = _bp.FightType;
        fData.s = _bp.theBattle.randomSeed;
        fData.m = _bp.theBattle.GetFrameCount();
        fData.f = _bp.theBattle.GetAllFrameInfo();
        fData.a = _bp.activeID;
        fData.i = _bp.mapDataId;
        fData.ph = _bp.theBattle.GetAllHeroPosInfo();
        fData.pe = _bp.theBattle.GetAllEnemyPosInfo();
        fData.bug = SOLRAZOBattleProxy.debugId;
        battleInfo.fightMsg = LitJson.JsonMapper.ToJson(fData);

        // The message goes out first, then the UI mask is added, and the handler for
        // ARENA_CHALLENGE_END_RESPONSE is registered last.
        NetworkMgr.Instance.SendGameMsg(gameMsg);
        UIMgr.Instance.AddProtoMask(70005, 0.5f);
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.ARENA_CHALLENGE_END_RESPONSE, RobotBattleResponse);
    }

    /// <summary>
    /// As in SOLRAZOBattleArenaEndState: result 1 hands the response to notification 1045, 3 shows
    /// the server's error, anything else sends 1037.
    /// </summary>
    void RobotBattleResponse(GameMessage obj)
    {
        // The handler unregisters itself before anything else, so one registration handles one
        // response.
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.ARENA_CHALLENGE_END_RESPONSE);

        switch (obj.response.result)
        {
            case 1:
                FacadeManager.Instance.SendNotification(NotificationType.OPEN_ARENA_COMBATSETTLEMENT_WIN, obj.response.arenaChallengeEndResponse);
                break;
            case 3:
                UIMgr.Instance.ShowWindow(typeof(UIWindowCommonDialogTips), null, 0);
                // The dialog's single button closes it and then opens the arena main screen, the
                // same place the default case goes; the last argument is text looked up by
                // language key 1289.
                UIMgr.Instance.GetMediator<UIWindowCommonDialogTips>().ShowCommonTips(obj.response.errDesc, UIWindowCommonDialogTips.DialogType.SingleButton, new System.Action(() =>
                {
                    UIMgr.Instance.CloseWindow(typeof(UIWindowCommonDialogTips));
                    FacadeManager.Instance.SendNotification(NotificationType.OPEN_ARENA_MAIN_COMMAND, null);
                }), null, null, string.Empty, SLanguageChMgr.Instance.GetLanguageChValBykey(1289));
                break;
            default:
                FacadeManager.Instance.SendNotification(NotificationType.OPEN_ARENA_MAIN_COMMAND, null);
                break;
        }
    }

    /// <summary>
    /// base.Leave runs first, then the proxy found in Enter is destroyed; if Enter found none, only
    /// base.Leave runs.
    /// </summary>
    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
        {
            _bp.BattleDestory();
        }
    }
}

/// <summary>
/// Loss of a robot arena fight: the same report with result 0.
/// </summary>
public class SOLRAZOArenaFaileState : SOLRAZOArenaCelebrateState
{
    public SOLRAZOArenaFaileState(BattleFieldManager _manage)
        : base(_manage)
    {
        // The base constructor has already set CELEBRATE and result 1; these two assignments
        // replace them, so Enter, the request and the response handling are shared unchanged.
        battleStateType = BattleStateType.FAILE;
        fightResult = 0;
    }
}

/// <summary>
/// Win state of an arena replay: like SOLRAZOArenaPlaybackFaileState it closes the window and tears
/// the battle down without contacting the server, then sends notification 1161.
/// </summary>
public class SOLRAZOArenaPlaybackCelebrateState : BattleFieldState
{
    private SOLRAZOBattleProxyArenaPlayBack _bp;

    public SOLRAZOArenaPlaybackCelebrateState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.CELEBRATE;
    }

    public override void Enter()
    {
        // Looks up the replay proxy type, not the robot-arena one, so the two states never share a
        // proxy.
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxyArenaPlayBack>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }
        UIMgr.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
        _bp.BattleClose();
        // Close and release follow each other directly because nothing is read from the battle
        // afterwards; the settlement notification carries no data.
        _bp.BattleRelease();
        FacadeManager.Instance.SendNotification(NotificationType.OPEN_ARENA_PLAYBACK_COMBATSETTLEMENT_WIN, null);
    }

    /// <summary>
    /// As in the robot-arena state, the proxy is destroyed only if Enter found one.
    /// </summary>
    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
        {
            _bp.BattleDestory();
        }
    }
}
