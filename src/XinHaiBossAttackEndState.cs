/*
 * Ends a XinHai boss attack battle. Enter finds the proxy, destroys the battle, closes the
 * in-battle window and restores the time scale. It may open the assess panel with
 * continuous-battle awards. It then asks the hotfix layer for a CopyFightServerMessage instance to
 * send a XinHai copy info request. A missing proxy or battle makes Enter log and return early.
 */
using UnityEngine;

public class XinHaiBossAttackEndState : BattleFieldState
{
    public XinHaiBossAttackEndState(BattleFieldManager _manage) : base(_manage)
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

        // Destroyed here rather than released; Leave calls BattleDestory again on the same proxy.
        _bp.BattleDestory();

        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));

        battleManager.RecoverTimeScale();

        // Skipped unless this is a continuous battle with a non-null, non-empty award list.
        if (Singleton<BattleFieldManager>.Instance.IsContinusBattle && Singleton<BattleFieldManager>.Instance.ContinusBattleAwards != null && Singleton<BattleFieldManager>.Instance.ContinusBattleAwards.Count > 0)
        {
            SOLRAZOBattleEndState.Continus_NoteBody continus_NoteBody = new SOLRAZOBattleEndState.Continus_NoteBody();
            continus_NoteBody.continusBattleAwards = Singleton<BattleFieldManager>.Instance.ContinusBattleAwards;
            continus_NoteBody.continusBattleMinds = Singleton<BattleFieldManager>.Instance.ContinusBattleMinds;
            FacadeManager.Instance.SendNotification((int)NotificationIdDefine.ASSESS_PANEL_OPEN, continus_NoteBody);
        }

        // Gets CopyFightServerMessage's instance by calling get_Instance with no target. Only when
        // that returns an object is SendXinHaiCopyInfoRequest invoked on it and SHOW_PASS_XINHAI
        // posted, so a null result skips both.
        object temp = SimpleSingleton<HotFixMgr>.Instance.CallMethod("CopyFightServerMessage", null, "get_Instance");
        if (temp != null)
        {
            SimpleSingleton<HotFixMgr>.Instance.CallMethod("CopyFightServerMessage", temp, "SendXinHaiCopyInfoRequest");
            FacadeManager.Instance.SendNotification((int)NotificationIdDefine.SHOW_PASS_XINHAI, null);//通关后打开加成面板
        }
    }

    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
            _bp.BattleDestory();

    }

}
