/*
 * Closes a boss-raid battle on the end path. It closes any open tips dialog and the battle pass
 * window, restores the time scale, closes the battle and stops its voice, then posts the boss-raid
 * end-state notification. Unlike the win state, it sends only P7 as false, with no proxy, hero or
 * damage.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;
using SOLRAZO.Battle;

/// <summary>
/// BOSS_RAID活动战斗结束界面，使用自定义战斗结算
/// </summary>
public class FiestaBossRaidFightEndState : BattleFieldState {

	public FiestaBossRaidFightEndState (BattleFieldManager _manage) : base(_manage) {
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

	SOLRAZO.Battle.SOLRAZORoleViewObject showChar;
	GameMessage _meg;
	private List<string> soldierIds = new List<string>();
	Vector3 offsetVal = new Vector3(1.21f, 0.51f, -11.1f);
	string playVoiceName = string.Empty;

	public override void Enter()
	{
        if (Singleton<UIMgr>.Instance.GetMediator<UIWindowCommonDialogTips>() != null)
            Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowCommonDialogTips));
		// There is no null check on the proxy here; if no SOLRAZOBattleProxy exists, the BattleClose
		// call below throws.
		_bp = UnityEngine.Object.FindObjectOfType<SOLRAZOBattleProxy>();

		Singleton<UIMgr>.Instance.CloseWindow (typeof(UIWindowPassBattleNew));
		battleManager.RecoverTimeScale ();
		_bp.BattleClose ();
		SimpleSingleton<AudioManager>.Instance.StopBattleVoice ();

		// Every Fiesta state here sends this same literal string before its flow notification.
		FacadeManager.Instance.SendNotification (NotificationType.BATTLE_UNITY_TYPE, "-5#0");

		var param = CParam.CreateInstance;
		param.AddParam (CParam.P7, false);
		FacadeManager.Instance.SendNotification (NotificationType.START_FIESTA_BOSS_RAID_FIGHT_END_STATE, param);
	}

	public override void Leave()
	{
		base.Leave ();
		_bp.BattleDestory ();
	}
}
