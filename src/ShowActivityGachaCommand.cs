/*
 * Unboxes the note body as an int activity id and returns at once for 0.
 */
using JalviNor;
using Spine;
using Spine.Unity;
using fb;

public class ShowActivityGachaCommand : SimpleCommand
{
    public override void Excetue(INotification note)
    {
        int scHeroGetActiveId = (int)note.Body;
        if (scHeroGetActiveId == 0)
        {
            return;
        }
    }
}
