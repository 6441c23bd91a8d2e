using fb;
using PureMVC.Interfaces;
using PureMVC.Patterns;


public class OpenHeroAwakeUsedItemWindCommand : SimpleCommand
{
   

    public OpenHeroAwakeUsedItemWindCommand()
    {
    }

   

}
