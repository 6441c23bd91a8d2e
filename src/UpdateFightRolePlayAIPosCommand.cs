/*
 * Moves every player AI under the "player_ai" hanging point to an x position read from the note
 * body. Nothing happens when that point is missing.
 */
using UnityEngine;
using fb;

/// <summary>
/// 更新副本中角色或者怪物的X轴坐标
/// </summary>
public class UpdateFightRolePlayAIPosCommand : SimpleCommand
{
    public UpdateFightRolePlayAIPosCommand() { }
    public override void Excetue(INotification note)
    {
        Transform playerRootPos = Singleton<AssetResourcesMgr>.Instance.GetEmtryHandingPoint("player_ai");

        if (playerRootPos)
        {
            //获取副本
            MiddleMapBaseData _middle_data = MapManager.Instance.GetMiddleMapData(MapManager.Instance.CurMiddleMapID);
            // The camera id defaults to FIGHT_CAMERA_SIX. It takes camera_pos from the camera
            // table row for the current scene when one exists, and a missing row is only logged.
            int _camera_id = (int)FightCameraEnum.FIGHT_CAMERA_SIX;

            SFFightCameraTR _camera_data = SFightCameraMgr.Instance.GetFightCameraDataByScene(Singleton<SceneMgr>.Instance.CurrentScene);
            if (_camera_data != null)
            {
                _camera_id = _camera_data.camera_pos;
            }else
            {
                Debuger.Log(string.Format("s_fight_camera 表 没有数据  当前场景 = {0}",Singleton<SceneMgr>.Instance.CurrentScene));
            }

            SFOtherPointTR pointData = (fb.SFOtherPointTR)LocalDataManager.getInstance().GetDataById(_camera_id, typeof(fb.SFOtherPointTR));

            // The body's text is parsed as a float, so a body of 3.5 gives each AI the target
            // (3.5, 0, 0). Non-numeric text makes float.Parse throw.
            float playerpos = float.Parse(note.Body.ToString());

            // Only direct children are checked, and a child without a PlayerMoveAi component is
            // skipped.
            for (int i = 0, lenth = playerRootPos.childCount; i < lenth; i++)
            {
                PlayerMoveAi _play_ai = playerRootPos.GetChild(i).GetComponent<PlayerMoveAi>();
                if (_play_ai != null)
                {
                    //所有游戏对象移动到战斗位置

                    _play_ai.MoveToTargetPos(new Vector3(playerpos, 0, 0));
                }
            }
        }
    }
}
