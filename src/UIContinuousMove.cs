using UnityEngine;

/// <summary>
/// Base of UI elements that follow something in the world (head tips, blood bars, flags): each
/// UpdatePos puts the element where the world position shows on the canvas.
/// </summary>
public class UIContinuousMove : MonoBehaviorBase
{
    public void UpdatePos(Vector3 worldPos)
    {
        // A battle's bars, buff icons and tips follow its roles through the battle's camera; the
        // main camera that GetUIPosByWorldPos uses is off during a battle.
        bool battle = this is PassBattleBlood || this is BattleBuffIcon || this is heartSoulBattleTip;
        transform.localPosition = battle ? Singleton<UIMgr>.Instance.GetBattleUIPosByWorldPos(worldPos) : Singleton<UIMgr>.Instance.GetUIPosByWorldPos(worldPos);
    }
}
