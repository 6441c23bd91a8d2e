using UnityEngine;

/// <summary>
/// Plays an animation through the object's BaseRoleData and reports its end back to the role. The
/// node succeeds once its precondition fails for that role.
/// </summary>
public class RolePlayAnimAction : BevNodeAIAction {


    private string animName;
    private BaseRoleData mRoleData;
    private GameObject mGame;

    public RolePlayAnimAction(BevNode parentNode, BevNodePrecondition condition) : base(parentNode, condition)
    {
        m_status = BevRunningStatus.Ready;
    }
    public override void InitData(string _paras, GameObject _game)
    {

        animName = _paras;
        mGame = _game;
    }

    public override void DoEnter(BevNodeInputParam input)
    {
        if (mRoleData == null)
        {
            mRoleData = mGame.GetComponent<BaseRoleData>();
        }
        mRoleData.PlayAnim(this.animName);
    }

    public override void DoExcute()
    {

        // While the reported play length exceeds 1, AnimPlayOver is called on every execution, and
        // the role data uses it to advance its state.
        if (mRoleData.GetAnimPlayLength() > 1)
        {
            mRoleData.AnimPlayOver(animName);
        }
        if (!this.Evaluate(new NieYuConditionParam { roleData = mRoleData }))
        {
            m_status = BevRunningStatus.Success;
        }
    }
}
