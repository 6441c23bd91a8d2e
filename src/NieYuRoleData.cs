/*
 * Role data that takes part in the main role's touch sequence. When its turns or its entry clip
 * finish, it advances its own state and sets the touch state of the MainRoleData in the scene.
 */
using UnityEngine;

public class NieYuRoleData : BaseRoleData {

    public const int ENVIRONMENT_NORMAL = 0;
    public const int ENVIRONMENT_TOUCH_WAIT = 1;
    public const int ENVIRONMENT_TOUCH_TURN_LEFT = 2;
    public const int ENVIRONMENT_TOUCH_TURN_RIGHT = 5;
    public const int ENVIRONMENT_TOUCH = 3;
    public const int ENVIRONMENT_TOUCH_TURN_BACK = 4;


    private AnimControl animControl;
    private Transform mTrans;
    private Transform targetTrans;
	private void Awake()
	{
        this.Initial();
        mTrans = this.transform;
        this.environment = 1;
        this.transform.GetComponent<BaseAIUnit>().UpdatePreconParam(new NieYuConditionParam
        {
            roleData = this
        });

        this.interactionGroupId = 1;
    }

    public override void TurnOverEnd()
    {
        // After a left (2) or right (5) turn it enters touch (3) and sets the main role to touch
        // state 6.
        if (normalState == 2 || normalState == 5)
        {
            normalState = 3;
            GameObject.FindObjectOfType<MainRoleData>().SwitchPlayerState(6);
        }
        else if(normalState == 4)
        {
            normalState = ENVIRONMENT_NORMAL;
            SwitchEnvironment(1);
        }
    }

    public override void AnimPlayOver(string _str)
    {
        // When this clip ends, the main role is sent to its back state 7 and this role turns back.
        if (_str == "ui_entry_2")
        {
            GameObject.FindObjectOfType<MainRoleData>().SwitchPlayerState(7);

            SwitchPlayerState(ENVIRONMENT_TOUCH_TURN_BACK);
        }
    } 
}
