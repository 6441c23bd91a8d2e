/*
 * Handles a lost fiesta battle. Enter finds the battle proxy and picks one random model name from
 * the hero team of the fight array returned for 7. It then releases the battle, closes the
 * in-battle window, restores the time scale and posts SHOW_FIEST_LOST with the proxy, the manager
 * and that model name. GetPrefabName turns each hero id into its unit prefab name. Leave destroys
 * the battle through the proxy kept by Enter, and SendBattleRequest sends an activity holiday
 * fight-end request and registers BattleResponse.
 */
using UnityEngine;
using System.Collections.Generic;

public class FiestaFaileState : BattleFieldState
{
    public FiestaFaileState(BattleFieldManager _manage) : base(_manage)
    {
        battleStateType = BattleStateType.FAILE;
    }

    SOLRAZOBattleProxy _bp;
    OneBattle _theBattle
    {
        get
        {
            return _bp.theBattle;
        }
    }

    /// <summary>
    /// Stays null when the team is null, empty, or has no hero with unit data, and is then sent as
    /// null. Enter does not reset it, so a later entry with no models keeps the earlier pick.
    /// </summary>
    private string showModel = null;

    public override void Enter()
    {
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();

        // The returned value is used only as the index passed to GetArrayTeamWithIndex.
        int fightArray = SimpleSingleton<PlayerInfoManager>.Instance.GetCurrCopeUpFightArray(7);

        List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> arrayTeam = SimpleSingleton<PlayerInfoManager>.Instance.GetArrayTeamWithIndex(fightArray);

        if (arrayTeam != null && arrayTeam.Count > 0)
        {
            List<string> modelsName = new List<string>();
            for (int i = 0; i < arrayTeam.Count; i++)
            {

                GetPrefabName(arrayTeam[i].heroId, modelsName);
            }

            if (modelsName.Count > 0)
            {
                // Random.Range with int bounds excludes the upper bound, so with 3 names the pick
                // is index 0, 1 or 2.
                showModel = modelsName[UnityEngine.Random.Range(0, modelsName.Count)];
            }
        }

        _bp.BattleRelease();

        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));

        battleManager.RecoverTimeScale();

        // P3 carries showModel, which may be null.
        CParam param = CParam.CreateInstance;
        param.AddParam(CParam.P1, _bp);
        param.AddParam(CParam.P2, battleManager);
        param.AddParam(CParam.P3, showModel);

        FacadeManager.Instance.SendNotification((int)NotificationIdDefine.SHOW_FIEST_LOST, param);
    }

    /// <summary>
    /// Appends the prefab name for one hero id to _list. Empty ids and ids with no unit data add
    /// nothing, so the list may be shorter than the team or empty. Duplicates are kept, so a prefab
    /// shared by two heroes is twice as likely to be drawn.
    /// </summary>
    private void GetPrefabName(string _heroId, List<string> _list)
    {
        if (!string.IsNullOrEmpty(_heroId))
        {
            BattleUnitData battleData = Singleton<BattleFieldManager>.Instance.UnitHandle.GetUnitData(_heroId);
            if (battleData != null)
            {
                _list.Add(battleData.prefab_name);
            }
        }
    }

    /// <summary>
    /// Builds an ActivityHolidayFightEndRequest from the log manager, the auto-fight state, client
    /// version, IP, game speed and floored battle time, plus the user's token and id and the fiesta
    /// id. It sends the request and adds a proto mask keyed to the response type.
    /// </summary>
    private void SendBattleRequest()
    {
      
        List<string> _battleData = new List<string>();
        List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> teamCfg = SimpleSingleton<PlayerInfoManager>.Instance.NormalFightTeam;
        int count = teamCfg.Count;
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
        // Log fields are copied only when a log manager exists, and the manager is cleared
        // afterwards through the singleton.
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
        // The timer is floored, so 9.99 becomes 9 for both costTime and sumCostTime.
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

        // Registered only after the message has been sent.
        DataCenter.packetProcesser.RegisterProcForMessage(com.drarilia.xianxia.protocols.proto.MessageType.ACTIVITY_HOLIDAY_FIGHT_END_RESPONSE, BattleResponse);
    }

    /// <summary>
    /// Accepts the reply and does nothing with it.
    /// </summary>
    private void BattleResponse(com.drarilia.xianxia.protocols.proto.GameMessage _meg)
    {
    }

    /// <summary>
    /// Uses the proxy found by Enter, which must not be null here.
    /// </summary>
    public override void Leave()
    {
        base.Leave();
        _bp.BattleDestory();
    }
}
