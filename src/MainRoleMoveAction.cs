/*
 * Behaviour-tree action that moves the main role while its normal state is walk or run. Each
 * execution switches animation, footstep sound and speed only when the state has changed, then
 * calls UnitMove. Once the state is neither walk nor run, the node succeeds. ClearData stops the
 * sound and forgets the last state.
 */
using UnityEngine;

public class MainRoleMoveAction : BevNodeAIAction
{
    MainRoleData mainRoleData;
    GameObject mGame;

    /// <summary>
    /// This holds the state whose animation and sound are playing, so they are not restarted every
    /// frame.
    /// </summary>
    private int lastNormalState = MainRoleData.ENVIRONMENT_NORMAL_IDLE;


    private int moveSpeed = 3;

    public MainRoleMoveAction(BevNode parentNode, BevNodePrecondition condition) : base(parentNode, condition)
    {
        m_status = BevRunningStatus.Ready;
    }

    public override void InitData(string _paras, GameObject _game)
    {
        mGame = _game;
    }

    public override void ClearData()
    {
        base.ClearData();
        if (mainRoleData != null)
        {
            mainRoleData.StopVoice();
        }
        // Resetting to idle makes the next entry replay the walk or run animation and sound, even
        // if the state has not changed.
        lastNormalState = MainRoleData.ENVIRONMENT_NORMAL_IDLE;
    }

    public override void DoEnter(BevNodeInputParam input)
    {
        base.DoEnter(input);
        if (mainRoleData == null)
        {
            mainRoleData = mGame.GetComponent<MainRoleData>();
        }
    }

    public override void DoExcute()
    {
   

        if (DoEvaluate(null))
        {
          
            if(mainRoleData.NormalState != lastNormalState)
            {
                lastNormalState = mainRoleData.NormalState;
                if (lastNormalState == MainRoleData.ENVIRONMENT_NORMAL_WALK)
                {
                    moveSpeed = MainRoleData.WALK_SPEED;
                    mainRoleData.PlayAnim("walk");
                    mainRoleData.PlayVoice(SFightCameraMgr.Instance.GetSceneWalkAndRunByScene(1));
                }
                else
                {
                    moveSpeed = MainRoleData.RUN_SPEED;
                    mainRoleData.PlayAnim("run");
                    mainRoleData.PlayVoice(SFightCameraMgr.Instance.GetSceneWalkAndRunByScene(2));

                }
            
            }
            // Movement is applied on every execution, not only on frames with a state change.
            mainRoleData.UnitMove(moveSpeed);
        }
        else
        {
            m_status = BevRunningStatus.Success;
        }
    }

    protected override bool DoEvaluate(BevNodeInputParam input)
    {
        if (mainRoleData != null)
        {
            if (mainRoleData.NormalState == MainRoleData.ENVIRONMENT_NORMAL_RUN
                || mainRoleData.NormalState == MainRoleData.ENVIRONMENT_NORMAL_WALK)
            {
                return true;
            }
        }
        if (mainRoleData == null)
        {
            mainRoleData = mGame.GetComponent<MainRoleData>();
        }
        return false;
    }
}
