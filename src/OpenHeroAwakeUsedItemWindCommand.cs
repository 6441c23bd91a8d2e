/*
 * Declares no Excetue override, so executing it runs only the inherited SimpleCommand behaviour.
 */
using fb;


public class OpenHeroAwakeUsedItemWindCommand : SimpleCommand
{
   

    public OpenHeroAwakeUsedItemWindCommand()
    {
    }

   

}
