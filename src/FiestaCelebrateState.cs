/*
 * Handles a won holiday battle and reports its end to the server. Enter closes the battle and
 * starts the holiday win flow with the proxy, manager and voice name. SendBattleRequest is called
 * separately: it builds and sends the holiday fight end request and registers
 * HandleHolidayFightEndResponse. That handler unregisters itself and moves to the score ranking on
 * success. SendBattleRequest reads the battle timer through _bp, so Enter must have found a proxy
 * first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;
using SOLRAZO.Battle;

/// <summary>
/// 超节日战斗胜利界面
/// </summary>
public class FiestaCelebrateState : BattleFieldState {

	public FiestaCelebrateState (BattleFieldManager _manage) : base(_manage) {
		battleStateType = BattleStateType.CELEBRATE;
	}

	SOLRAZOBattleProxy _bp;
	OneBattle _theBattle
	{
		get
		{
			return _bp.theBattle;
		}
	}

	GameMessage _meg;
	private List<string> soldierIds = new List<string>();
	string playVoiceName = string.Empty;

	public override void Enter()
	{
		_bp = UnityEngine.Object.FindObjectOfType<SOLRAZOBattleProxy>();

		battleManager.RecoverTimeScale ();
		_bp.BattleClose ();
		SimpleSingleton<AudioManager>.Instance.StopBattleVoice ();
		FacadeManager.Instance.SendNotification (NotificationType.BATTLE_UNITY_TYPE, "-5#0");

		var param = CParam.CreateInstance;
		param.AddParam (CParam.P1, _bp);
		param.AddParam (CParam.P2, battleManager);
		// Nothing in this class sets playVoiceName, so P3 carries an empty string.
		param.AddParam (CParam.P3, playVoiceName);
		FacadeManager.Instance.SendNotification (NotificationType.START_FIESTA_FIGHT_WIN_FLOW, param);
	}

	public void SendBattleRequest()
	{
		// Collects hero ids from the normal fight team, skipping null or empty ids.
		var heroIds = new List<string>();
		var heros = SimpleSingleton<PlayerInfoManager>.Instance.NormalFightTeam;
		for (int i = 0; i < heros.Count; i++)
		{
			if (!string.IsNullOrEmpty(heros [i].heroId)) {
				heroIds.Add (heros [i].heroId);
			}
		}

		Singleton<UIMgr>.Instance.AddProtoMask (80005, 0.5f);

		GameMessage _msg = new GameMessage ();
		ActivityHolidayFightEndRequest msgBody = new ActivityHolidayFightEndRequest ();

		// Fight log counters are copied only when a log manager exists. The log is then cleared
		// through the singleton, which in the factory setups is this same manager.
		if (battleManager.ScereyLogMgr != null) {
			SecreyLogManager.EndFightRequestLogData args = battleManager.ScereyLogMgr.CreateEndFightRequestLogData ();
			msgBody.skillUse = args.skillUse;
			msgBody.activeSkill = args.activeSkill;
			msgBody.ordinaryAttack = args.ordinaryAttack;
			msgBody.ordinarySkill = args.ordinarySkill;
			msgBody.summoned = args.summoned;
			msgBody.treatment = args.treatment;
			msgBody.bossAndEnemy = args.bossAndEnemy;
			msgBody.pvpInfo = args.pvpInfo;
			Singleton<BattleFieldManager>.Instance.ClearSecreyLogManager ();
		}
		msgBody.ClientVersion = Singleton<UpdateVersionMgr>.Instance.localVersionInfo;
		msgBody.UserIP = Network.player.ipAddress;
		// This state always reports result 1, and soulNum is fixed at 0.
		msgBody.result = 1;
		msgBody.holidayId = SimpleSingleton<PlayerInfoManager>.Instance.FiestaActiveId;
		msgBody.speed = battleManager.GameSpeed;
		msgBody.soulNum = 0;
		// Both times are the timer value floored to a whole number, so 37.8 becomes 37.
		msgBody.costTime = Mathf.FloorToInt (_theBattle.Timer.Time);
		msgBody.sumCostTime = Mathf.FloorToInt (_theBattle.Timer.Time);
		msgBody.automatic = SimpleSingleton<UserInfoManager>.Instance.GetAutoFightState (3);

		Request request = new Request();
		request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
		request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
		request.activityHolidayFightEndRequest = msgBody;
		_msg.request = request;

		_msg.messageType = MessageType.ACTIVITY_HOLIDAY_FIGHT_END_REQUEST;
		Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(_msg);

		// Registered after SendGameMsg, keyed by the response message type.
		DataCenter.packetProcesser.RegisterProcForMessage(MessageType.ACTIVITY_HOLIDAY_FIGHT_END_RESPONSE, HandleHolidayFightEndResponse);
	}

	public void HandleHolidayFightEndResponse(GameMessage _msg) {
		// Unregisters first, so each registration handles one response, and a repeated
		// SendBattleRequest registers again.
		DataCenter.packetProcesser.RemoveProcForMessage (MessageType.ACTIVITY_HOLIDAY_FIGHT_END_RESPONSE);

		// Only a zero result moves on to the score ranking screen; any other result does nothing
		// here.
		if (_msg.response.result == 0u) {
			FacadeManager.Instance.SendNotification (NotificationType.SKIP_HOLIDAY_ACTIVITY_SCENE, (int)UpdateManager.UpdateType.SCORE_TOP);
		}
	}


	public override void Leave()
	{
		base.Leave ();
		_bp.BattleDestory ();
	}

}
