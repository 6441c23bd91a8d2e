/*
 * Finishes a stage battle by reporting it to the server and moving on once the reply arrives.
 * Enter finds the scene's battle proxy, closes the pass-battle window, sends an end-fight request,
 * restores the time scale and releases the battle. The request carries wall-clock and battle-timer
 * durations, speed, auto mode, an optional assist player and optional battle log counts; the
 * empowerment request is built the same way under another message type. BattleResponse serves both
 * replies, clears the boss flag the reply names and sends a notification with continuous-battle
 * data. Leave destroys the proxy when one was found.
 */
using ICSharpCode.SharpZipLib.Zip;
using JalviNor;
using System;
using System.Collections.Generic;
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;
using SOLRAZO.Battle;
public class SOLRAZOBattleEndState : BattleFieldState
{
    private SOLRAZOBattleProxy _bp;
    public SOLRAZOBattleEndState(BattleFieldManager _manager)
        : base(_manager)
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
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();

        // When no proxy or battle is found, Enter returns before any request is sent, so no
        // response handler is registered.
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }
        UIMgr.Instance.CloseWindow(typeof(UIWindowPassBattleNew));

        // The request reads _bp.startTime and the battle timer, so it is sent before
        // BattleRelease.
        SendBattleRequest();

		battleManager.RecoverTimeScale();
        _bp.BattleRelease();
    }

    /// <summary>
    /// Appends the prefab name for a hero id; a null or empty id, or an id with no unit data,
    /// leaves the list unchanged.
    /// </summary>
    void GetPrefabName(string _heroId, ref List<string> _list)
    {
        if (!string.IsNullOrEmpty(_heroId))
        {
            BattleUnitData unitData = BattleFieldManager.Instance.UnitHandle.GetUnitData(_heroId);
            if (unitData != null)
            {
                _list.Add(unitData.prefab_name);
            }
        }
    }
    void SendLiLianBattleRequest(int empowermentId)
    {
        GameMessage gameMsg = new GameMessage();
        Request request = new Request();
        EndEmpowermentRequest endempowermentRequest = new EndEmpowermentRequest();

        endempowermentRequest.result = 0;
        // Whole seconds of wall-clock time since the proxy's start time; the cast truncates, so
        // 95.8 seconds becomes 95.
        endempowermentRequest.fightTime = (int)(DateTime.Now - _bp.startTime).TotalSeconds;
        // FloorToInt of the battle timer, so 42.9 gives 42.
        endempowermentRequest.costTime = Mathf.FloorToInt(_theBattle.Timer.Time);
        endempowermentRequest.fightId = _bp.mapID;

        List<string> heloStringIds = new List<string>();
        int tempIndex1 = PlayerInfoManager.Instance.GetCurrCopeUpFightArray(PlayerInfoManager.Instance.CurrUpFightType);
        List<StartFightRequest.TeamPos> team1 = PlayerInfoManager.Instance.GetArrayTeamWithIndex(tempIndex1);
        // When no team array is found the method returns before sending, so no request goes out
        // and no handler is registered.
        if (team1 == null)
        {
            return;
        }
        int count = team1.Count;

        for (int i = 0; i < team1.Count; i++)
        {
            if (!string.IsNullOrEmpty(team1[i].heroId))
            {
                heloStringIds.Add(team1[i].heroId);
            }
        }

        // When helper data is present, the helper's uid is sent as assistUid.
        if (BattleFieldManager.Instance.CurrentHelpFightData != null)
        {
            endempowermentRequest.assistUid = BattleFieldManager.Instance.CurrentHelpFightData.uid;
            heloStringIds.Add(BattleFieldManager.Instance.CurrentHelpFightData.heroId);
        }

        request.uToken = UserInfoManager.Instance.UTokey;
        request.uid = UserInfoManager.Instance.PlayerId;
        gameMsg.messageType = MessageType.END_EMPOWERMENT_REQUEST;
        request.endEmpowermentRequest = endempowermentRequest;
        gameMsg.request = request;

        endempowermentRequest.UserIP = Network.player.ipAddress;
        endempowermentRequest.ClientVersion = UpdateVersionMgr.Instance.localVersionInfo;

        if (battleManager.ScereyLogMgr != null)
        {
            SecreyLogManager.EndFightRequestLogData logData = battleManager.ScereyLogMgr.CreateEndFightRequestLogData();
            endempowermentRequest.skillUse = logData.skillUse;
            endempowermentRequest.activeSkill = logData.activeSkill;
            endempowermentRequest.ordinaryAttack = logData.ordinaryAttack;
            endempowermentRequest.ordinarySkill = logData.ordinarySkill;
            endempowermentRequest.summoned = logData.summoned;
            endempowermentRequest.treatment = logData.treatment;
            endempowermentRequest.bossAndEnemy = logData.bossAndEnemy;
            endempowermentRequest.pvpInfo = logData.pvpInfo;
            BattleFieldManager.Instance.ClearSecreyLogManager();
        }

        NetworkMgr.Instance.SendGameMsg(gameMsg);


        UIMgr.Instance.AddProtoMask(40059, 0.5f);

        // Registers the same BattleResponse used for normal fights; BattleResponse decides which
        // registration to remove from LastEnterFightType.
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.END_EMPOWERMENT_RESPONSE, BattleResponse);
    }

    void SendBattleRequest()
    {
        GameMessage gameMsg = new GameMessage();
        Request request = new Request();
        EndFightRequest battleInfo = new EndFightRequest();

        battleInfo.result = 0;
        battleInfo.ClientVersion = UpdateVersionMgr.Instance.localVersionInfo;
        battleInfo.UserIP = Network.player.ipAddress;
        // fightTime counts real elapsed seconds from _bp.startTime, truncated; costTime and
        // sumCostTime both take the floored battle timer value.
        battleInfo.fightTime = (int)(DateTime.Now - _bp.startTime).TotalSeconds;
        battleInfo.costTime = Mathf.FloorToInt(_theBattle.Timer.Time);
        battleInfo.fightId = _bp.mapID;
        battleInfo.sumCostTime = Mathf.FloorToInt(_theBattle.Timer.Time);
        battleInfo.speed = battleManager.GameSpeed;
        battleInfo.soulNum = 0;
        battleInfo.ClientVersion = UpdateVersionMgr.Instance.localVersionInfo;
        battleInfo.UserIP = Network.player.ipAddress;
        battleInfo.automatic = battleManager.autoMatic;


        List<string> heloStringIds = new List<string>();
        int tempIndex1 = PlayerInfoManager.Instance.GetCurrCopeUpFightArray(PlayerInfoManager.Instance.CurrUpFightType);
        List<StartFightRequest.TeamPos> team1 = PlayerInfoManager.Instance.GetArrayTeamWithIndex(tempIndex1);
        // Same early exit as the empowerment request: without a team array nothing is sent.
        if (team1 == null)
        {
            return;
        }
        int count = team1.Count;

        for (int i = 0; i < team1.Count; i++)
        {
            if (!string.IsNullOrEmpty(team1[i].heroId))
            {
                heloStringIds.Add(team1[i].heroId);
            }
        }

        if (BattleFieldManager.Instance.CurrentHelpFightData != null)
        {
            battleInfo.assistUid = BattleFieldManager.Instance.CurrentHelpFightData.uid;
            heloStringIds.Add(BattleFieldManager.Instance.CurrentHelpFightData.heroId);
        }

        // Log counts are copied only when a log manager exists, and the manager is cleared after
        // copying.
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


        request.uToken = UserInfoManager.Instance.UTokey;
        request.uid = UserInfoManager.Instance.PlayerId;
        gameMsg.messageType = MessageType.ENDFIGHT_REQUEST;
        request.endFightRequest = battleInfo;
        gameMsg.request = request;

        NetworkMgr.Instance.SendGameMsg(gameMsg);


        UIMgr.Instance.AddProtoMask(40004, 0.5f);

        // The handler removes itself in BattleResponse, so it runs once per request.
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.ENDFIGHT_RESPONSE, BattleResponse);
    }

    void BattleResponse(GameMessage _meg)
    {
		// The branch follows LastEnterFightType, not the message that arrived: with value 6 it
		// removes the empowerment handler and reads endEmpowermentResponse, otherwise it removes
		// the end-fight handler and reads endFightResponse. In both cases a present response
		// clears the boss flag for its findBossId.
		if(MapManager.Instance.LastEnterFightType == 6){
			DataCenter.packetProcesser.RemoveProcForMessage (MessageType.END_EMPOWERMENT_RESPONSE);
			if (_meg.response.endEmpowermentResponse != null)
			{
				PlayerInfoManager.Instance.SetIsHaveFiestaBoss(_meg.response.endEmpowermentResponse.findBossId, false);
			}
		}else
		{
			DataCenter.packetProcesser.RemoveProcForMessage(MessageType.ENDFIGHT_RESPONSE);

			if (_meg.response.endFightResponse != null)
			{
				PlayerInfoManager.Instance.SetIsHaveFiestaBoss(_meg.response.endFightResponse.findBossId, false);
			}
		}

        // The body is built and sent whatever result the response carries; middle_map_id comes
        // from the current small map and the rest from the manager's continuous-battle state.
        Continus_NoteBody body = new Continus_NoteBody();
        body.middle_map_id = battleManager.MapData.CurrentSmallMapData.SmallMapOtherData.middle_map_id;
        body.isContinusBattle = BattleFieldManager.Instance.IsContinusBattle;
        body.continusBattleAwards = BattleFieldManager.Instance.ContinusBattleAwards;
        body.continusBattleMinds = BattleFieldManager.Instance.ContinusBattleMinds;

		FacadeManager.Instance.SendNotification(NotificationType.CLICK_HURDLE_EXECUTE_BTN, body);
    }

    public override void Leave()
    {
        base.Leave();
        // _bp is null when Enter found no proxy, and destruction is skipped in that case.
        if (_bp != null)
            _bp.BattleDestory();
    }
    /// <summary>
    /// Notification payload built by BattleResponse, holding the middle map id and the
    /// continuous-battle flag, awards and minds.
    /// </summary>
    public class Continus_NoteBody
    {
        public int middle_map_id;
        public bool isContinusBattle;
        public Dictionary<int, BagUpdateIndication.Item> continusBattleAwards;
        public Dictionary<int, List<BagUpdateIndication.Mind>> continusBattleMinds;
    }
}
