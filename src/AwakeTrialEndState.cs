/*
 * Ends an awake-trial battle without a win: it clears the hero-copy camera effect, releases the
 * battle and passes control straight to the FAILE state.
 */
using com.drarilia.xianxia.protocols.proto;
using SOLRAZO.Battle;

public class AwakeTrialEndState : BattleFieldState {

	public AwakeTrialEndState (BattleFieldManager _manage) : base(_manage) {
		battleStateType = BattleStateType.END;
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
		battleManager.FightCamControl.DeleteHeroCopyEffect ();
		_bp.BattleRelease ();
		Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
		// In CreateAwakeTrialBattleManager battleManager is this same singleton, and its FAILE
		// slot holds AwakeTrialFaileState; the switch is requested before RecoverTimeScale runs.
		Singleton<BattleFieldManager>.Instance.SwitchState (BattleStateType.FAILE, false);
		battleManager.RecoverTimeScale ();
	}

	public override void Leave()
	{
		base.Leave ();
		// Skipped when Enter found no proxy.
		if (_bp != null)
			_bp.BattleDestory ();
	}
}
