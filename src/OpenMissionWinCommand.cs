/*
 * Parses the note body's text as an int, so a boxed int and a numeric string both work. It sends
 * OPEN_JOYFUL_ACTIVITY only when the value equals the EXCITING tab id.
 */
using UnityEngine;
using fb;

public class OpenMissionWinCommand : SimpleCommand
{
    public OpenMissionWinCommand() { }
    public override void Excetue(INotification note)
    {
        int _result = int.Parse(note.Body.ToString());

        if (_result == (int)ActivityMissionTabId.EXCITING)
        {
            FacadeManager.Instance.SendNotification((int)UINoticeType.OPEN_JOYFUL_ACTIVITY);
        }
    }
}
