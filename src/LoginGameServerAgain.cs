/*
 * Command handler that shows a two-button localized dialog after losing the game server. The first
 * action passed reconnects through the network manager, and the other two both quit the game.
 */
using UnityEngine;

public class LoginGameServerAgain : SimpleCommand
{
    public override void Excetue(INotification note)
    {
        UIWindowCommonDialogTips.Instance.ShowCommonTips(SLanguageChMgr.Instance.GetLanguageChValBykey(546),
                                    UIWindowCommonDialogTips.DialogType.DoubleButton,
                                    Singleton<JalviNor.NetworkMgr>.Instance.ReConnectGameServer,
                                    () => { Utils.GameQuit(); }, 
                                     () => { Utils.GameQuit(); }, string.Empty, 
                                     SLanguageChMgr.Instance.GetLanguageChValBykey(547), 
                                     SLanguageChMgr.Instance.GetLanguageChValBykey(548),
                                     false, true, false);
    }

  
}
