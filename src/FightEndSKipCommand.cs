/*
 * Reads a '#'-separated note body whose first field picks the follow-up. "1#x#abc" sends
 * SKIPPERFORM carrying a PerformJumpData with skip_factor "abc" and type FIGHTRESULT. "2" sends
 * CUSTON_FINISH_FIGHT with no body, and any other number does nothing.
 */
using UnityEngine;
using fb;

public class FightEndSKipCommand : SimpleCommand
{
    public FightEndSKipCommand() { }
    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        string[] _data = note.Body.ToString().Split('#');
        // int.Parse throws when the first field is not a number. Type 1 needs at least three
        // fields, because index 2 is read and the second field is ignored.
        int _data_type = int.Parse(_data[0]);

        if (_data_type == 1)//恢复以前战斗
        {
            PerformJumpData _jump_data = new PerformJumpData();
            _jump_data.skip_factor = _data[2];
            _jump_data.type = (int)SkipUINoticeType.FIGHTRESULT;
            FacadeManager.Instance.SendNotification((int)UINoticeType.SKIPPERFORM, _jump_data);
        }
        else if (_data_type == 2)//夺宝战斗
        {
            FacadeManager.Instance.SendNotification((int)UINoticeType.CUSTON_FINISH_FIGHT);
        }

    }
}
