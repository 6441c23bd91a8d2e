/*
 * Reports whether the player has any non-empty team among indices 0 to 3 inclusive, by
 * broadcasting GET_TEAM_ARRAY_STATE with that flag.
 */
using fb;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
public class CheckHaveTeamCommand : SimpleCommand
{
    public CheckHaveTeamCommand()
    {
        
    }
    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        bool ret = false;
        // Four slots are checked, and a null or empty list counts as no team.
        for (int i = 0; i <= 3; i++)
        {
            List<StartFightRequest.TeamPos> ary = SimpleSingleton<PlayerInfoManager>.Instance.GetArrayTeamWithIndex(i);
            if( ary != null && ary.Count > 0)
            {
                ret = true;
            }
        }

        FacadeManager.Instance.SendNotification(NotificationType.GET_TEAM_ARRAY_STATE, ret);
    }
}
