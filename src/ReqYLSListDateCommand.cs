/*
 * Command with an empty Excetue, so running it has no effect.
 */
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;


public class ReqYLSListDateCommand : SimpleCommand
{

    public ReqYLSListDateCommand() { }

    public override void Excetue(INotification note)
    {
    }
}
