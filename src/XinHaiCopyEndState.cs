/*
 * Ends a XinHai copy battle. Enter finds the proxy, destroys the battle, closes the in-battle
 * window and restores the time scale. It may open the assess panel with continuous-battle awards.
 * It then, through the hotfix layer, asks a CopyFightServerMessage instance to send a XinHai copy
 * info request. A missing proxy or battle makes Enter log and return early.
 */
using UnityEngine;

public class XinHaiCopyEndState : BattleFieldState
{
    public XinHaiCopyEndState(BattleFieldManager _manage) : base(_manage)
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

        // Opens the assess panel only for a continuous battle with at least one award.
        if (Singleton<BattleFieldManager>.Instance.IsContinusBattle && Singleton<BattleFieldManager>.Instance.ContinusBattleAwards != null && Singleton<BattleFieldManager>.Instance.ContinusBattleAwards.Count > 0)
        {
            SOLRAZOBattleEndState.Continus_NoteBody continus_NoteBody = new SOLRAZOBattleEndState.Continus_NoteBody();
            continus_NoteBody.continusBattleAwards = Singleton<BattleFieldManager>.Instance.ContinusBattleAwards;
            continus_NoteBody.continusBattleMinds = Singleton<BattleFieldManager>.Instance.ContinusBattleMinds;
            FacadeManager.Instance.SendNotification((int)NotificationIdDefine.ASSESS_PANEL_OPEN, continus_NoteBody);

        }

        // The request is sent only when get_Instance returns a non-null object; this path posts no
        // panel notification.
        object temp = SimpleSingleton<HotFixMgr>.Instance.CallMethod("CopyFightServerMessage", null, "get_Instance");
        if (temp != null)
        {
            SimpleSingleton<HotFixMgr>.Instance.CallMethod("CopyFightServerMessage", temp, "SendXinHaiCopyInfoRequest");
        }
    }

    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
            _bp.BattleDestory();

    }
}
