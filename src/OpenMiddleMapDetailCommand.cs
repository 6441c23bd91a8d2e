/*
 * Command whose Excetue only calls the empty SimpleCommand base, so running it has no effect.
 */
using UnityEngine;

public class OpenMiddleMapDetailCommand : SimpleCommand
{
    public OpenMiddleMapDetailCommand() { }
    public override void Excetue(INotification note)
    {
        base.Excetue(note);
    }
}
