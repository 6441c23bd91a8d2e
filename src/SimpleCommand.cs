/*
 * Base command whose virtual Excetue does nothing. Subclasses override it, and a call to
 * base.Excetue from them has no effect.
 */
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// 一些基类方法
/// </summary>
public class SimpleCommand : IYSJCommand
{
    public SimpleCommand()
        : base()
    { }

    public virtual void Excetue(INotification note)
    { }
}
