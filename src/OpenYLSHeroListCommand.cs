/*
 * Command with an empty Excetue, so running it has no effect.
 */
using UnityEngine;

public class OpenYLSHeroListCommand : SimpleCommand
{

    public OpenYLSHeroListCommand() { }
    public override void Excetue(INotification note)
    {
    }
}
