/*
 * Runs only the inherited SimpleCommand execution and sends nothing itself.
 */
using fb;

public class GetHeroGroupCardsDataCommand : SimpleCommand
{

    public override void Excetue(INotification note)
    {
        base.Excetue(note);  
    }
}
