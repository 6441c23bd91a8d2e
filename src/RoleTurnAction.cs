using UnityEngine;

/// <summary>
/// Turns the object toward fixed Euler angles given as "x#y#z" parameters. Once close enough, it
/// snaps to them and tells the object's role data the turn is over.
/// </summary>
public class RoleTurnAction : BevNodeAIAction {

    private Vector3 angel;
    private BaseRoleData mRoleData;
    private Transform mTrans;

    public RoleTurnAction(BevNode parentNode, BevNodePrecondition condition) : base(parentNode, condition)
    {
        m_status = BevRunningStatus.Ready;
    }
    public override void InitData(string _paras, GameObject _game)
    {
        string[] datas = _paras.Split(new char[]{'#'});
        angel = new Vector3(float.Parse(datas[0]), float.Parse(datas[1]), float.Parse(datas[2]));
        mTrans = _game.transform;
    }

    public override void DoEnter(BevNodeInputParam input)
    {
        mRoleData = mTrans.GetComponent<BaseRoleData>();
    }

    public override void DoExcute()
    {
        // Blending by ten times the frame time closes about a sixth of the gap per frame at 60
        // frames per second.
        mTrans.eulerAngles = Vector3.Lerp(mTrans.eulerAngles, angel, Time.deltaTime * 10);
        // Below a squared difference of 0.1, TurnOverEnd is called, and it repeats on every
        // execution while the node keeps running.
        if ((mTrans.eulerAngles - angel).sqrMagnitude < 0.1f)
        {
            mTrans.eulerAngles = angel;
            mRoleData.TurnOverEnd();
        }

        if (!this.Evaluate(new NieYuConditionParam { roleData = mRoleData }))
        {
            m_status = BevRunningStatus.Success;
        }
    }
}
