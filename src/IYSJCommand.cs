/// <summary>
/// Command contract that runs in response to one notification.
/// </summary>
public interface IYSJCommand
{
    void Excetue(INotification note);
}
