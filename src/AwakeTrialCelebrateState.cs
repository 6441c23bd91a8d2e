/*
 * Runs when an awake-trial battle is won. It picks one friendly hero at random to show, stops the
 * battle, and starts the hero-copy win flow through a notification. That notification carries the
 * proxy, the manager, a voice clip name, the chosen hero and a camera offset. Enter fills _bp,
 * showChar and playVoiceName, and Leave then destroys the battle through the same _bp.
 */
using com.drarilia.xianxia.protocols.proto;
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class AwakeTrialCelebrateState : BattleFieldState {

	private ActivityHeroCopyEndFightResponse _endFight;
	private SOLRAZO.Battle.SOLRAZORoleViewObject showChar;
	private Dictionary<string, ExpLevel> saveOldData = new Dictionary<string, ExpLevel> ();
	/// <summary>
	/// Sent as P5 with the win-flow notification; the boss-raid win state sends the same offset.
	/// </summary>
	private Vector3 offsetVal = new Vector3(1.21f, 0.51f, -11.1f);
	private string playVoiceName = string.Empty;

	public AwakeTrialCelebrateState (BattleFieldManager _manage) : base(_manage) {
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

	public override void Enter()
	{
		_bp = Object.FindObjectOfType<SOLRAZOBattleProxy>();
		// Both the proxy and its battle must exist; otherwise the state logs and does nothing, yet
		// Leave still destroys the proxy if one was found.
		if (_bp == null || _bp.theBattle == null) {
			Debuger.LogError ("Cannot Find SOLRAZOBattleProxy!!!");
			return;
		}

		var heros = new List<SOLRAZO.Battle.SOLRAZORoleViewObject> ();
		var objs = _bp.viewContext.roleViewManager.ViewObjs;
		for (int i = 0; i < objs.Count; i++) {
			// Keeps only non-enemy HERO role views; null views or null entities are skipped rather
			// than treated as errors.
			if (objs [i] == null || objs [i].roleEntity == null || objs [i].roleEntity.battleType == SOLRAZO.Battle.SOLRAZORoleBattleType.ENEMY ||
				objs [i].roleEntity.roleType != SOLRAZO.Battle.SOLRAZORoleType.HERO)
				continue;
			heros.Add (objs [i]);
		}
		if (heros == null || heros.Count < 1)
			Debuger.LogError ("Cannot Find ShowChar!!!");
		if (heros != null && heros.Count > 0) {
			// Range with int bounds excludes the maximum, so with three heroes ram is 0, 1 or 2.
			// With no hero, showChar and playVoiceName keep their earlier values, which are null
			// and empty on first entry.
			var ram = UnityEngine.Random.Range (0, heros.Count);
			showChar = heros [ram];
			playVoiceName = string.Format ("voice_{0}_win", showChar.roleEntity.localData.id);
		}

		Singleton<UIMgr>.Instance.CloseWindow (typeof(UIWindowPassBattleNew));
		battleManager.RecoverTimeScale ();
		SimpleSingleton<AudioManager>.Instance.StopBattleVoice ();
		_bp.BattleClose ();

		var param = CParam.CreateInstance;
		param.AddParam (CParam.P1, _bp);
		param.AddParam (CParam.P2, battleManager);
		param.AddParam (CParam.P3, playVoiceName);
		param.AddParam (CParam.P4, showChar);
		param.AddParam (CParam.P5, offsetVal);
		param.AddParam (CParam.P6, 2);

		FacadeManager.Instance.SendNotification (NotificationType.START_HERO_COPY_FIGHT_WIN_FLOW, param);
	}

	public override void Leave()
	{
		base.Leave ();
		if (_bp != null)
			_bp.BattleDestory ();
	}

	public class ExpLevel
	{
		public int exp;
		public int level;
	}

}
