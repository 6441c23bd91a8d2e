/*
 * Behaviour-tree action that keeps running while the main role is idle in the idle environment,
 * turning it to face world back and then playing the stand animation once.
 */
using UnityEngine;

public class MainRoleIdleAction : BevNodeAIAction
{
    MainRoleData mainRoleData;
    private bool isRotate;
    GameObject mGame;

    public MainRoleIdleAction(BevNode parentNode, BevNodePrecondition condition) : base(parentNode, condition)
    {
        m_status = BevRunningStatus.Ready;
    }

    public override void InitData(string _paras, GameObject _game)
    {
        mGame = _game;
    }

    public override void DoEnter(BevNodeInputParam input)
    {
        base.DoEnter(input);
        // Rotation restarts on every entry.
        isRotate = true;

    }

    public override void DoExcute()
    {

        if (DoEvaluate(null))
        {
            if (isRotate)
            {
                // Turning continues until UnitTurnBack reports alignment, and only then is stand
                // played.
                isRotate = mainRoleData.UnitTurnBack(-Vector3.forward);
                if (!isRotate )
                {
                    mainRoleData.PlayAnim("stand");
                }
            }
        }
        else
        {
            // The node finishes as soon as the role stops being idle.
            m_status = BevRunningStatus.Success;
        }
    }

    protected override bool DoEvaluate(BevNodeInputParam input)
    {
        if (mainRoleData != null)
        {
            if (mainRoleData.Enviroment == MainRoleData.ENVIRONMENT_NORMAL_IDLE && mainRoleData.NormalState == MainRoleData.ENVIRONMENT_NORMAL_IDLE)
            {
                return true;
            }
        }
        // The role data is looked up lazily, so an evaluation made while the reference is still
        // null returns false.
        if (mainRoleData == null)
        {
            mainRoleData = mGame.GetComponent<MainRoleData>();
        }
        return false;
    }
}
