/*
 * Compares a template id with the template of one owned hero and broadcasts the result as a bool.
 */
using fb;
using System;
using UnityEngine;

//检测选择英雄卡片是否是组队首发英雄

public class CheckSelectCardCommand : SimpleCommand
{
    /// <summary>
    /// Kept between calls, so a null body resends this instance's previous result.
    /// </summary>
    private bool isSame = false;

    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        if(note.Body != null)
        {

            string data = (string)note.Body;
            // The body is "templateId#heroUniqueId"; for example, "1001#h7" gives true only when
            // hero h7 has template 1001.
            string[] d =  data.Split('#');

            int tid = Int32.Parse(d[0]);

            int bid = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(d[1]).templateId;

            if(tid == bid)
            {
                isSame = true;
            }
            else
            {
                isSame = false;
            }
        }
        FacadeManager.Instance.SendNotification(NotificationType.SEND_IS_SAME_CARD, isSame);
    }
}
