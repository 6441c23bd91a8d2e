/*
 * Handles a lost awake-trial battle. After finding the battle proxy, it releases the battle,
 * removes the hero-copy camera effect, restores the time scale and starts the hero-copy lose flow
 * with the proxy and manager. Leave destroys the proxy found here.
 */
using com.drarilia.xianxia.protocols.proto;

public class AwakeTrialFaileState : BattleFieldState {

	private SOLRAZO.Battle.SOLRAZORoleViewObject showChar;

	public AwakeTrialFaileState (BattleFieldManager _manage) : base(_manage) {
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

	public override void Enter()
	{
		_bp = UnityEngine.Object.FindObjectOfType<SOLRAZOBattleProxy>();
		if (_bp == null || _bp.theBattle == null) {
			Debuger.LogError ("Cannot Find SOLRAZOBattleProxy!!!");
			return;
		}
		_bp.BattleRelease ();
		battleManager.FightCamControl.DeleteHeroCopyEffect ();
		Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
		battleManager.RecoverTimeScale ();

		var param = CParam.CreateInstance;
		param.AddParam (CParam.P1, _bp);
		param.AddParam (CParam.P2, battleManager);
		// The awake-trial win state sends the same value 2, but as P6.
		param.AddParam (CParam.P3, 2);
		FacadeManager.Instance.SendNotification (NotificationType.START_HERO_COPY_FIGHT_LOSE_FLOW, param);
	}

	public override void Leave()
	{
		base.Leave ();
		if (_bp != null)
			_bp.BattleDestory ();
	}

}
