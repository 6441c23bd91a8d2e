//文件名：OpenSetCaptainCommand.cs
//功能：打开设置队长命令

using UnityEngine;
using com.drarilia.xianxia.protocols.proto;
using System.Collections.Generic;
using fb;

/// <summary>
/// 描述：打开设置队长命令
/// </summary>
public class OpenSetCaptainCommand : SimpleCommand
{
    public OpenSetCaptainCommand()
        : base()
    { }

    public override void Excetue(INotification note)
    {
        List<UIWindowSetCaptain.HeroData> _arrHeroData = new List<UIWindowSetCaptain.HeroData>();

        // Gives each hero entry its list position as sort, so the third entry gets 2.
        for (int i = 0; i < _arrHeroData.Count; i++)
        {
            _arrHeroData[i].sort = i;
        }

        // The window opens with the array first, and then the original body is forwarded as
        // SET_CAPTAIN_REFRASH to the mediators registered at that moment.
        Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowSetCaptain), _arrHeroData.ToArray());
        FacadeManager.Instance.SendNotification((int)UINoticeType.SET_CAPTAIN_REFRASH, note.Body);
    }
}
