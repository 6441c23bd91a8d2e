using JalviNor;
using fb;
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// 5star unlock new skill 5 star指引push
/// </summary>
public class ReqNewHeroSkillCommand : SimpleCommand
{
    public override void Excetue(INotification note)
    {
    }
}
