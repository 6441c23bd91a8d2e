/*
 * Ends a family-attack battle: Enter destroys the proxy and closes the pass-battle window. During
 * a continuous battle with at least one award it posts REQUEST_START_POPUP with those awards, and
 * otherwise it posts SEND_FAMILYATTACK_FIGHT.
 */
using UnityEngine;
using SOLRAZO.Battle;

public class SOLRAZOFamilyattackBackState : BattleFieldState
{
    private SOLRAZOBattleProxy _bp;

    private OneBattle _theBattle { get { return _bp.theBattle; } }

    public SOLRAZOFamilyattackBackState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.END;
    }

    public override void Enter()
    {
        base.Enter();
        _bp = FindObjectOfType<SOLRAZOBattleProxy>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }

        _bp.BattleDestory();

        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));

        // All three checks must pass; a null or empty award list falls through to the fight
        // notification.
        if (Singleton<BattleFieldManager>.Instance.IsContinusBattle &&
            Singleton<BattleFieldManager>.Instance.ContinusBattleAwards != null &&
            Singleton<BattleFieldManager>.Instance.ContinusBattleAwards.Count > 0)
        {
            //有图标掉落走动画
            FacadeManager.Instance.SendNotification((int)GameDataProtoCommand.REQUEST_START_POPUP,
                Singleton<BattleFieldManager>.Instance.ContinusBattleAwards);
        }
        else
        {
            FacadeManager.Instance.SendNotification((int)GameDataProtoCommand.SEND_FAMILYATTACK_FIGHT, null);
        }
    }
}
