/*
 * Overrides Excetue with an empty body, so executing it does nothing.
 */
using fb;

public class ShowEquipUpStarCommand : SimpleCommand
{
    public override void Excetue(INotification note)
    {

    }
}
