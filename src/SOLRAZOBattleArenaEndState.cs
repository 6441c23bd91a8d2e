/*
 * Ends two arena battle modes. SOLRAZOArenaPlaybackFaileState finds the replay proxy in the scene,
 * closes the pass-battle window, closes and releases the battle, opens the playback settlement,
 * and destroys the proxy on Leave. SOLRAZOBattleArenaEndState finds the robot-arena proxy and
 * copies the arena teams plus the battle's seed and frames into playback data. It sends an arena
 * challenge end request with that data, a frame summary and optional battle log counts. Its
 * response handler picks the settlement window, an error dialog or the arena main screen, and
 * Leave destroys the proxy.
 */
using ICSharpCode.SharpZipLib.Zip;
using JalviNor;
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;
public class SOLRAZOArenaPlaybackFaileState : BattleFieldState
{
    /// <summary>
    /// Looked up in Enter rather than passed in, so it is null until Enter runs and stays null when
    /// no proxy is in the scene.
    /// </summary>
    private SOLRAZOBattleProxyArenaPlayBack _bp;

    public SOLRAZOArenaPlaybackFaileState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.FAILE;
    }

    OneBattle _theBattle
    {
        get
        {
            return _bp.theBattle;
        }
    }
    public override void Enter()
    {
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxyArenaPlayBack>();

        // If no replay proxy or battle exists, Enter returns early. Leave calls
        // BattleDestory only when a proxy was found.
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }
        Debuger.Log("失败", string.Empty);
        UIMgr.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
        _bp.BattleClose();
        RobotEndRequst();
    }

    /// <summary>
    /// Releases the battle and then sends the notification with no payload; no server round trip is
    /// made for this mode.
    /// </summary>
    void RobotEndRequst()
    {
        _bp.BattleRelease();
        FacadeManager.Instance.SendNotification(NotificationType.OPEN_ARENA_PLAYBACK_COMBATSETTLEMENT_WIN, null);
    }

    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
            _bp.BattleDestory();
    }
}
public class SOLRAZOBattleArenaEndState : BattleFieldState
{
    private SOLRAZOBattleProxy_RobotArena _bp;
    /// <summary>
    /// Built in Enter and serialized by RobotEndRequst, so it must be filled before that call.
    /// </summary>
    private SOLRAZOBattlePlaybackData playBackData;
    public SOLRAZOBattleArenaEndState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.END;
    }

    OneBattle _theBattle
    {
        get
        {
            return _bp.theBattle;
        }
    }
    public override void Enter()
    {
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy_RobotArena>();
        // Team layout comes from the player's current arena data, while the seed and full frame
        // list come from the live battle; isGiveup is set to true every time Enter runs.
        playBackData = new SOLRAZOBattlePlaybackData();
        ArenaData arenData = PlayerInfoManager.Instance.SArenaData;
        playBackData.defencePos = arenData.DefencePos;
        playBackData.enemyFightTeam = arenData.EnemyFightTeam;
        playBackData.figthList = arenData.FightList;
        playBackData.randomSeed = _bp.theBattle.randomSeed;
        playBackData.allFrame = _bp.theBattle.FspSystem.GetAllFrame();
        playBackData.isGiveup = true;
        UIMgr.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
        // The request reads _bp.theBattle for seed, frames and positions, so it is sent before
        // BattleRelease is called on the proxy.
        RobotEndRequst();
        _bp.BattleRelease();


        battleManager.RecoverTimeScale();
    }

    void RobotEndRequst()
    {
        GameMessage gameMsg = new GameMessage();
        gameMsg.request = new Request();
        ArenaChallengeEndRequest battleInfo = new ArenaChallengeEndRequest();

        battleInfo.result = 0;
        battleInfo.fightMsg = string.Empty;
        // fightData holds the JSON of playBackData; fightMsg is reset here and later replaced by
        // the FightInfoData JSON.
        battleInfo.fightData = LitJson.JsonMapper.ToJson(playBackData);
        gameMsg.messageType = MessageType.ARENA_CHALLENGE_END_REQUEST;
        gameMsg.request.uid = UserInfoManager.Instance.PlayerId;
        gameMsg.request.uToken = UserInfoManager.Instance.UTokey;
        gameMsg.request.arenaChallengeEndRequest = battleInfo;
        battleInfo.UserIP = Network.player.ipAddress;

        // Log counts are copied only when a log manager exists, and the manager is cleared right
        // after, so the copy has to come first.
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

        // Filled from the proxy's map, fight type, activity and map data ids and from the battle's
        // seed, frame count, frame info and hero and enemy positions, then serialized into
        // fightMsg.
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

        NetworkMgr.Instance.SendGameMsg(gameMsg);

        Debuger.Log("发送请求。。。" + MessageType.ARENA_CHALLENGE_END_REQUEST, string.Empty);

        UIMgr.Instance.AddProtoMask(70005, 0.5f);

        // RobotBattleResponse removes itself as soon as it runs, so each request gets handled
        // once.
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.ARENA_CHALLENGE_END_RESPONSE, RobotBattleResponse);
    }

    void RobotBattleResponse(GameMessage obj)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.ARENA_CHALLENGE_END_RESPONSE);

        // Result 1 releases the battle and opens the win settlement with the response; result 3
        // shows errDesc in a single-button dialog whose button releases the battle and returns to
        // the arena main screen; any other result goes straight to the arena main screen.
        switch (obj.response.result)
        {
            case 1:
                //胜利
                UIMgr.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
                _bp.BattleRelease();
                FacadeManager.Instance.SendNotification(NotificationType.OPEN_ARENA_COMBATSETTLEMENT_WIN, obj.response.arenaChallengeEndResponse);
                break;
            case 3:
                UIMgr.Instance.ShowWindow(typeof(UIWindowCommonDialogTips), null, 0);
                UIMgr.Instance.GetMediator<UIWindowCommonDialogTips>().ShowCommonTips(obj.response.errDesc, UIWindowCommonDialogTips.DialogType.SingleButton, new System.Action(() =>
                {
                    _bp.BattleRelease();
                    UIMgr.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
                    UIMgr.Instance.CloseWindow(typeof(UIWindowCommonDialogTips));
                    FacadeManager.Instance.SendNotification(NotificationType.OPEN_ARENA_MAIN_COMMAND, null);
                }), null, null, string.Empty, SLanguageChMgr.Instance.GetLanguageChValBykey(1289));
                break;
            default:
                FacadeManager.Instance.SendNotification(NotificationType.OPEN_ARENA_MAIN_COMMAND, null);
                break;
        }
    }

    public override void Leave()
    {
        base.Leave();
        _bp.BattleDestory();
    }
}
