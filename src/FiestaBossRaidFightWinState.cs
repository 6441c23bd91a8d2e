/*
 * Finishes a boss-raid battle with a result screen. It picks a random friendly hero and its win
 * voice, closes the battle, and posts the boss-raid end-state notification. That notification
 * carries the proxy, manager, voice name, hero, camera offset, boss damage and P7 true. The
 * factory registers this state for both CELEBRATE and FAILE, so a loss shows the same flow. Enter
 * must run before Leave, which destroys the proxy found in Enter.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;
using SOLRAZO.Battle;

/// <summary>
/// BOSS_RAID活动战斗胜利界面，使用自定义战斗结算
/// </summary>
public class FiestaBossRaidFightWinState : BattleFieldState {

	public FiestaBossRaidFightWinState (BattleFieldManager _manage) : base(_manage) {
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
		_bp = UnityEngine.Object.FindObjectOfType<SOLRAZOBattleProxy>();

        // Runs before BattleClose, so heroes are picked from the role views while the battle is
        // still open.
        GetShowChar ();
		Singleton<UIMgr>.Instance.CloseWindow (typeof(UIWindowPassBattleNew));
		battleManager.RecoverTimeScale ();
		_bp.BattleClose ();
		SimpleSingleton<AudioManager>.Instance.StopBattleVoice ();

		FacadeManager.Instance.SendNotification (NotificationType.BATTLE_UNITY_TYPE, "-5#0");

		var param = CParam.CreateInstance;
		param.AddParam (CParam.P1, _bp);
		param.AddParam (CParam.P2, battleManager);
		param.AddParam (CParam.P3, playVoiceName);
		param.AddParam (CParam.P4, showChar);
		param.AddParam (CParam.P5, offsetVal);
		// Read from the battle's own manager on the proxy, not from this state's battleManager.
		param.AddParam (CParam.P6, _bp.theBattle.battleManager.BossDamage);
		param.AddParam (CParam.P7, true);
		FacadeManager.Instance.SendNotification (NotificationType.START_FIESTA_BOSS_RAID_FIGHT_END_STATE, param);
	}

	void GetShowChar()
	{
		// Same filter as the awake-trial win state, keeping non-null, non-enemy HERO views only;
		// with none, showChar and playVoiceName keep their earlier values.
		var heros = new List<SOLRAZO.Battle.SOLRAZORoleViewObject> ();
		var objs = _bp.viewContext.roleViewManager.ViewObjs;

		for (int i = 0; i < objs.Count; i++) {
			if (objs [i] == null || objs [i].roleEntity == null || objs [i].roleEntity.battleType == SOLRAZORoleBattleType.ENEMY ||
				objs [i].roleEntity.roleType != SOLRAZORoleType.HERO)
				continue;
			heros.Add (objs [i]);
		}
		if (heros == null || heros.Count < 1)
			Debuger.LogError ("Cannot Find ShowChar!!!");
		if (heros != null && heros.Count > 0) {
			var ram = UnityEngine.Random.Range (0, heros.Count);
			showChar = heros [ram];
			playVoiceName = string.Format ("voice_{0}_win", showChar.roleEntity.localData.id);
		}
	}

	public override void Leave()
	{
		base.Leave ();
		_bp.BattleDestory ();
	}
}
