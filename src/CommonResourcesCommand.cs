/*
 * Copies the player's max and current stamina, gold and gem from PlayerInfoManager into a
 * CommonResourceData and broadcasts it; the notification body is not read.
 */
using fb;

public class CommonResourcesCommand : SimpleCommand
{
    public override void Excetue(INotification note)
    {
        base.Excetue(note);

        CommonResourceData data = new CommonResourceData();
        data.maxStamina = SimpleSingleton<PlayerInfoManager>.Instance.MasStamina;
        data.currentStamina = SimpleSingleton<PlayerInfoManager>.Instance.CurrentStamina;
        data.gold = SimpleSingleton<PlayerInfoManager>.Instance.Gold;
        data.gem = SimpleSingleton<PlayerInfoManager>.Instance.Gem;
        FacadeManager.Instance.SendNotification(NotificationType.RECEIVE_COMMON_RESOURCES, data);
    }
}
