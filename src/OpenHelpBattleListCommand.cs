
/// <summary>
/// Open help battle list command.打开支援阵容界面。
/// </summary>
public class OpenHelpBattleListCommand : SimpleCommand
{
    /// <summary>
    /// 执行。
    /// </summary>
    /// <param name="note">Note.</param>
    public override void Excetue(INotification note)
    {
        base.Excetue(note);

        // A non-null body currently has no effect.
        if (note.Body != null)
        {
        }
    }
}
