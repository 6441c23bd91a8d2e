using com.drarilia.xianxia.protocols.proto;
using fb;

/// <summary>
/// Update equip bag list command. 刷新装备列表。
/// </summary>
public class UpdateEquipBagListCommand : SimpleCommand
{
    public UpdateEquipBagListCommand()
    {
       
    }
    /// <summary>
    /// Does nothing at present; receiving the notification has no effect.
    /// </summary>
    public override void Excetue(INotification note)
    {
       

    }
}
/// <summary>
/// Get family list data command. 获取家族列表
/// </summary>
public class GetFamilyListDataCommand : SimpleCommand
{
    public GetFamilyListDataCommand()
    {
      

    }
    /// <summary>
    /// Only calls the base command; no family list is requested here.
    /// </summary>
    public override void Excetue(INotification note)
    {
        base.Excetue(note);

       
    }
}
/// <summary>
/// Update family manager data command.
/// 更新家族管理数据
/// </summary>
public class UpdateFamilyManagerDataCommand : SimpleCommand
{
    public UpdateFamilyManagerDataCommand()
    {
    }
}
