using JalviNor;
using com.drarilia.xianxia.protocols.proto;
using fb;

/// <summary>
/// Req hero data command. 请求英雄数据
/// </summary>
public class ReqHeroDataCommand : SimpleCommand
{
    public override void Excetue(INotification note)
    {
    }
}
