/*
 * Command with an empty Excetue; running it changes nothing beyond the broadcast that
 * CommandManager sends afterwards.
 */
using UnityEngine;

/// <summary>
/// 充值商店
/// </summary>
public class OpenShopTopupCommand : SimpleCommand
{
    public OpenShopTopupCommand()
        : base()
    { }

    public override void Excetue(INotification note)
    {
    }
}
