/*
 * Asks the main camera's MCPType_CamCtrl to zoom out from an NPC; with no main camera or
 * controller nothing happens.
 */
using UnityEngine;

/// <summary>
/// 主城的想象
/// </summary>
public class MainCityOutNpcCommand : SimpleCommand
{
    public override void Excetue(INotification note)
    {
        if (Camera.main != null)
        {
            MCPType_CamCtrl c_ctrl = Camera.main.GetComponent<MCPType_CamCtrl>();
            if (c_ctrl != null)
            {
                c_ctrl.ZoomOutNpc();
            }
        }
    }
}
