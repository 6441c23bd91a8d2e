/*
 * Ignores the notification body and only broadcasts UPDATE_UPSTAR_SUCAI with a null body.
 */
using fb;
using UnityEngine;

/// <summary>
/// 抽卡选择英雄列表
/// </summary>

public class GetHeroSelectListCommand : SimpleCommand
{

    public override void Excetue(INotification note)
    {
        base.Excetue(note);

        FacadeManager.Instance.SendNotification(NotificationType.UPDATE_UPSTAR_SUCAI, null);

    }

}
