//文件名：EquipShopShowCommand.cs
//功能：装备商店展示命令

using UnityEngine;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// 描述：装备商店展示命令
/// </summary>
public class EquipShopShowCommand : SimpleCommand
{
    public EquipShopShowCommand()
        : base()
    { }

    /// <summary>
    /// The override is empty, so running this command changes nothing. Mediators registered for its
    /// note still receive it through CommandManager's broadcast.
    /// </summary>
    public override void Excetue(INotification note)
    {
    }
}
