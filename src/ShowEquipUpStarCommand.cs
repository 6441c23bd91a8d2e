using fb;
using com.weldanix.corgi.core.constant;
using PureMVC.Patterns;
using PureMVC.Interfaces;

public class ShowEquipUpStarCommand : SimpleCommand
{
    /// <summary>
    /// Empty body, so sending this notification has no effect.
    /// </summary>
    public override void Excetue(INotification note)
    {

    }
}
