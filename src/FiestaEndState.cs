/*
 * Ends a fiesta battle. Enter finds the battle proxy in the scene, closes the in-battle window,
 * releases the battle, restores the time scale and posts SHOW_COPY_WIN_RIGHT_NOW with the
 * continuous-battle data. The proxy stored in _bp is what Leave later uses to destroy the battle,
 * so Enter has to run first. SendBattleRequest builds an activity holiday fight-end request from
 * team, log and timer data, sends it, and registers BattleResponse for the reply. BattleResponse
 * then removes that registration.
 */
using UnityEngine;
using System.Collections.Generic;

public class FiestaEndState : BattleFieldState
{
    public FiestaEndState(BattleFieldManager _manage) : base(_manage)
    {
        battleStateType = BattleStateType.END;
    }

    /// <summary>
    /// Set only by Enter. Both Leave and _theBattle dereference it directly, so they need a proxy
    /// to have been found.
    /// </summary>
    SOLRAZOBattleProxy _bp;
    OneBattle _theBattle
    {
        get
        {
            return _bp.theBattle;
        }
    }

    public override void Enter()
    {
        // FindObjectOfType returns null when the scene has no proxy, and the calls below use _bp
        // directly.
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();

        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));

        _bp.BattleRelease();

        battleManager.RecoverTimeScale();

        // Bundles the current small map's middle_map_id with the manager's continuous-battle flag,
        // awards and minds, so the SHOW_COPY_WIN_RIGHT_NOW listener gets all of them in one
        // object.
        SOLRAZOBattleEndState.Continus_NoteBody continus_NoteBody = new SOLRAZOBattleEndState.Continus_NoteBody();
        continus_NoteBody.middle_map_id = battleManager.MapData.CurrentSmallMapData.SmallMapOtherData.middle_map_id;
        continus_NoteBody.isContinusBattle = Singleton<BattleFieldManager>.Instance.IsContinusBattle;
        continus_NoteBody.continusBattleAwards = Singleton<BattleFieldManager>.Instance.ContinusBattleAwards;
        continus_NoteBody.continusBattleMinds = Singleton<BattleFieldManager>.Instance.ContinusBattleMinds;
        FacadeManager.Instance.SendNotification((int)NotificationIdDefine.SHOW_COPY_WIN_RIGHT_NOW, continus_NoteBody);
    }


    /// <summary>
    /// Fills an ActivityHolidayFightEndRequest, wraps it in a Request carrying the user's token and
    /// id, then in a GameMessage typed as the fight-end request. It sends the message, adds a proto
    /// mask keyed to the response type, and registers BattleResponse for the reply.
    /// </summary>
    private void SendBattleRequest()
    {
        List<string> _battleData = new List<string>();
        List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> teamCfg = SimpleSingleton<PlayerInfoManager>.Instance.NormalFightTeam;
        int count = teamCfg.Count;
        // Collects the non-empty hero ids of the normal fight team; entries with a null or empty
        // heroId are skipped.
        for (int i = 0; i < teamCfg.Count; i++)
        {
            if (!string.IsNullOrEmpty(teamCfg[i].heroId))
            {
                _battleData.Add(teamCfg[i].heroId);
            }
        }

        com.drarilia.xianxia.protocols.proto.GameMessage _gameMessage = new com.drarilia.xianxia.protocols.proto.GameMessage();
        com.drarilia.xianxia.protocols.proto.Request _request = new com.drarilia.xianxia.protocols.proto.Request();
        com.drarilia.xianxia.protocols.proto.ActivityHolidayFightEndRequest _fightRequest = new com.drarilia.xianxia.protocols.proto.ActivityHolidayFightEndRequest();
        // Log statistics are copied only when a log manager exists. Once the eight fields are
        // copied, the manager is cleared through the BattleFieldManager singleton.
        if (battleManager.ScereyLogMgr != null)
        {
            var data = battleManager.ScereyLogMgr.CreateEndFightRequestLogData();
            _fightRequest.skillUse = data.skillUse;
            _fightRequest.activeSkill = data.activeSkill;
            _fightRequest.ordinaryAttack = data.ordinaryAttack;
            _fightRequest.ordinarySkill = data.ordinarySkill;
            _fightRequest.summoned = data.summoned;
            _fightRequest.treatment = data.treatment;
            _fightRequest.bossAndEnemy = data.bossAndEnemy;
            _fightRequest.pvpInfo = data.pvpInfo;
            Singleton<BattleFieldManager>.Instance.ClearSecreyLogManager();
        }

        _fightRequest.automatic = SimpleSingleton<UserInfoManager>.Instance.GetAutoFightState(3);
        _fightRequest.ClientVersion = Singleton<UpdateVersionMgr>.Instance.localVersionInfo;
        _fightRequest.UserIP = Network.player.ipAddress;
        _fightRequest.speed = battleManager.GameSpeed;
        // costTime and sumCostTime both take the battle timer rounded down, so a timer of 12.7
        // sends 12 for each.
        _fightRequest.costTime = Mathf.FloorToInt(_theBattle.Timer.Time);
        _fightRequest.sumCostTime = Mathf.FloorToInt(_theBattle.Timer.Time);
        _fightRequest.result = 0;
        _request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        _request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        _gameMessage.messageType = com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HOLIDAY_FIGHT_END_REQUEST;
        _request.activityHolidayFightEndRequest = _fightRequest;
        _fightRequest.holidayId = SimpleSingleton<PlayerInfoManager>.Instance.FiestaActiveId;
        _gameMessage.request = _request;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(_gameMessage);
        Singleton<UIMgr>.Instance.AddProtoMask((int)com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HOLIDAY_FIGHT_END_RESPONSE, 0.5f);

        // Registered after the send. BattleResponse removes it when the reply arrives, so each
        // send handles one response.
        DataCenter.packetProcesser.RegisterProcForMessage(com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HOLIDAY_FIGHT_END_RESPONSE, BattleResponse);
    }

    /// <summary>
    /// Unregisters itself and reads nothing from the reply.
    /// </summary>
    private void BattleResponse(com.drarilia.xianxia.protocols.proto.GameMessage _meg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HOLIDAY_FIGHT_END_RESPONSE);
    }

    /// <summary>
    /// Destroys the battle that Enter released, using the proxy Enter stored.
    /// </summary>
    public override void Leave()
    {
        base.Leave();
        _bp.BattleDestory();
    }

   
}
