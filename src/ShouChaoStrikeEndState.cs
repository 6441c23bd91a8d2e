/*
 * Ends a ShouChao strike battle. Enter finds the proxy, destroys the battle at once, closes the
 * in-battle window and restores the time scale. It may open the assess panel with
 * continuous-battle awards, then posts SHOW_SHOUCHAO_RANK. A missing proxy or battle makes Enter
 * log and return early.
 */
using UnityEngine;

public class ShouChaoStrikeEndState : BattleFieldState
{
    public ShouChaoStrikeEndState(BattleFieldManager _manage) : base(_manage)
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

    public override void Enter()
    {

        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();

        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }

        // The battle is destroyed here rather than released, and Leave calls BattleDestory again
        // on the same proxy.
        _bp.BattleDestory();

        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));

        battleManager.RecoverTimeScale();

        // The assess panel opens only for a continuous battle with at least one award; a null or
        // empty award list skips it. SHOW_SHOUCHAO_RANK is sent either way.
        if(Singleton<BattleFieldManager>.Instance.IsContinusBattle && Singleton<BattleFieldManager>.Instance.ContinusBattleAwards != null && Singleton<BattleFieldManager>.Instance.ContinusBattleAwards.Count > 0)
        {
                SOLRAZOBattleEndState.Continus_NoteBody continus_NoteBody = new SOLRAZOBattleEndState.Continus_NoteBody();
                continus_NoteBody.continusBattleAwards = Singleton<BattleFieldManager>.Instance.ContinusBattleAwards;
                continus_NoteBody.continusBattleMinds = Singleton<BattleFieldManager>.Instance.ContinusBattleMinds;
                FacadeManager.Instance.SendNotification((int)NotificationIdDefine.ASSESS_PANEL_OPEN, continus_NoteBody);

        }

        FacadeManager.Instance.SendNotification((int)NotificationIdDefine.SHOW_SHOUCHAO_RANK, null);

    }

    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
            _bp.BattleDestory();

    }
}
