/// <summary>
/// Opens the bulletin window with no page data on each notification.
/// </summary>
public class BulletinGetInfoCommand : SimpleCommand
{
    public BulletinGetInfoCommand()
    {
    }

    public override void Excetue(INotification note)
    {
        Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowBulletin),null, 0);
    }
}
