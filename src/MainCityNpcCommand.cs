/*
 * Moves the main city camera toward an NPC and opens a window when it arrives. The body is a
 * MainCityCloserNpcData, and only funcType 1 is handled. That case asks the MCPType_CamCtrl on the
 * main camera to close in on the point from SFOtherPointTR row WIND_SPRITE_POS_ID.
 * UIWindowWindSprite then opens from the completion callback.
 */
using fb;
using UnityEngine;

/// <summary>
/// 展现接近NPC
/// </summary>
public class MainCityNpcCommand : SimpleCommand
{
    //以下新人引导用
    private int MISSION_POS_ID = 43;
    private int ARENA_POS_ID = 50;
    private int HOLIDAy_ID = 56;
    private int WIND_SPRITE_POS_ID = 66;


    public override void Excetue(INotification note)
    {

        MainCityCloserNpcData data = note.Body as MainCityCloserNpcData;

        int funcid = data.funcType;
        // Any other funcType, or a missing camera or controller, does nothing.
        switch(funcid)
        {
            case 1:
                //任务，决斗， 节日不走这条分支
                if (Camera.main != null)
                {
                    MCPType_CamCtrl c_ctrl = Camera.main.GetComponent<MCPType_CamCtrl>();
                    if (c_ctrl != null)
                    {



                        fb.SFOtherPointTR other_point = (fb.SFOtherPointTR)LocalDataManager.getInstance().GetDataById(WIND_SPRITE_POS_ID, typeof(fb.SFOtherPointTR));
                        Vector3 v1 = new Vector3(); ;
                        if (other_point != null)
                        {
                            v1 = new Vector3(other_point.x, other_point.y, other_point.z);
                        }
                        else
                        {
                            // Fixed fallback point used when the table row is missing.
                            v1 = new Vector3(-3.74f, 3.21f, -5.8f);
                        }

                        c_ctrl.CloserNpc(v1, () =>
                        {
                            Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowWindSprite), null, 0);
                        });
                    }
                }
                break;
        }
           
        
       
    }
}
