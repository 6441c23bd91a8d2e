

/// <summary>
/// 历练需要用到的检测当前历练队是否满足开启条件
/// </summary>
public class CheckLiLianDataOpenCommand : SimpleCommand
{
    public override void Excetue(INotification note)
    {
        base.Excetue(note);

        //body的数据转成CParam类型，然后取出里面p1，再通过id来判断历练是否已经开启过
        CParam cParam = note.Body as CParam;

        // The body must be a CParam with the training id in P1; this same object is filled with
        // the results and sent back.
        int id = cParam.GetInt(CParam.P1);

        // 检测这个历练是否过期
        int checkState = SimpleSingleton<LiLianManager>.Instance.CheckLiLianInTimeStatus(id); //需要到对应已解锁数据表获取历练结束时间

        LiLianServerData liliandata = null;
        fb.SCEmpowermentTR liliantr = null;

        // Status -5, -4 and -3 only store the status in P2. Status -2, -1 and 1 also store the
        // jump type in P3, the jump parameter in P4 and the state in P5, but only when server data
        // for the id exists; the jump values come from its cached static row. Any other status,
        // such as 0, adds nothing.
        switch (checkState)
        {
            case -5: //未达等级开启条件
                      cParam.AddParam(CParam.P2, checkState);
                break;
            case -4:
            case -3:
                cParam.AddParam(CParam.P2, checkState);
                break;
            case -2:
            case -1:
            case 1:
                liliandata = SimpleSingleton<LiLianManager>.Instance.GetLiLianServerDataById(id);
                if(liliandata != null)
                {
                    liliantr = liliandata.CacheStaticTR;
                    cParam.AddParam(CParam.P2, checkState);
                    cParam.AddParam(CParam.P3, liliantr.jump_type);
                    cParam.AddParam(CParam.P4, liliantr.jump_param);
                    cParam.AddParam(CParam.P5, liliandata.LiLianState);
                }
                break;
        }


        // The reply goes out in every case, so a listener can receive a CParam that has no P2.
        FacadeManager.Instance.SendNotification(NotificationType.CHECK_ACTIVITY_DATA_CAN_OPEN_RESULT, cParam);
    }
}
