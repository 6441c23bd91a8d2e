/*
 * Looks up the team at the index given by the note body's text and forwards it via
 * SEND_ARRAY_TEAM_TO_WINDOW; non-numeric text throws FormatException.
 */
using com.drarilia.xianxia.protocols.proto;
using fb;

public class GetTeamArrayByIndexCommand : SimpleCommand
{
    public GetTeamArrayByIndexCommand()
    {
    }

    public override void Excetue(INotification note)
    {
        base.Excetue(note);

        int i = int.Parse(note.Body.ToString());
        FacadeManager.Instance.SendNotification(NotificationType.SEND_ARRAY_TEAM_TO_WINDOW, SimpleSingleton<PlayerInfoManager>.Instance.GetArrayTeamWithIndex(i));
    }
}
