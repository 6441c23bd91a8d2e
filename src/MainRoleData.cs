/*
 * Drives the main role's movement state from its distance to a target point, and moves and turns
 * it each frame on request. Awake caches the transform and the child renderers and registers the
 * role with its BaseAIUnit as precondition input. UpdateTargetPos sets a new target and flips
 * normalState to walk, so Update starts choosing idle, walk or run from the squared distance. The
 * move action calls UnitMove each frame to translate and turn the role toward the target. A touch
 * sequence steps through touch states and coordinates turns with the NieYuRoleData in the scene,
 * which calls back through SwitchPlayerState.
 */
using UnityEngine;

public class MainRoleData : BaseRoleData {


    /// <summary>
    /// These values are written to normalState and environment; the touch values are also used for
    /// touchState.
    /// </summary>
    public const int ENVIRONMENT_NORMAL_IDLE = 1;
    public const int ENVIRONMENT_NORMAL_WALK = 2;
    public const int ENVIRONMENT_NORMAL_RUN = 3;

    public const int ENVIRONMENT_TOUCH_FIND = 4;
    public const int ENVIRONMENT_TOUCH_ARRIVE = 5;
    public const int ENVIRONMENT_TOUCH_WAIT = 8;
    public const int ENVIRONMENT_TOUCH = 6;
    public const int ENVIRONMENT_TOUCH_BACK = 7;

    public const int ENVIRONMENT_TOUCH_TURN_RIGHT = 8;
    public const int ENVIRONMENT_TOUCH_TURN_LEFT = 9;


    /// <summary>
    /// The move action passes these to UnitMove as units per second.
    /// </summary>
    public const int RUN_SPEED = 4;
    public const int WALK_SPEED = 2;
    private Transform mTrans;
    private float startUpdateTime;
    private Vector3 targetPos;

    private int touchState;
    private Vector3 touchPos1;
    private Vector3 touchPos2;
    private bool isTurnRight;
    private UnityEngine.Renderer[] mRenders;
    private void Awake()
    {
        this.Initial();
        mTrans = this.transform;
        this.environment = 1;
        startUpdateTime = Time.realtimeSinceStartup - 10;
        // Starting with the target at the current position keeps the role idle until
        // UpdateTargetPos is called.
        targetPos = mTrans.position;
        this.transform.GetComponent<BaseAIUnit>().UpdatePreconParam(new NieYuConditionParam
        {
            roleData = this
        });
        mRenders = this.transform.GetComponentsInChildren<Renderer>();
        this.interactionGroupId = 1;
    }


    private void Update()
    {
        // Idle (1) is skipped here, so an idle role stays idle until UpdateTargetPos or another
        // caller changes normalState.
        if (normalState != 1)
        {
            UpdateNormalEnviromentState();
        }
    }

    public void UpdateTargetPos(Vector3 _target)
    {
        targetPos = _target;
        // Setting walk takes the role out of idle, so the next Update picks walk, run or idle from
        // the distance.
        this.normalState = 2;
    }

    /// <summary>
    /// Passing true hides every cached child renderer and false shows them again; an empty array
    /// changes nothing.
    /// </summary>
    public void CloserNpc(bool _close)
    {
        if (mRenders != null)
        {
            for (int i = 0; i < mRenders.Length; i++)
            {
                mRenders[i].enabled = !_close;
            }
        }
    }

    private void UpdateTouchEnvironmentState()
    {

        // Find phase: the role runs toward the first touch point while more than one unit away on
        // x and walks otherwise, then moves to the arrive phase within 0.1 units.
        if (touchState == ENVIRONMENT_TOUCH_FIND)
        {
            targetPos = touchPos1;
            if (Mathf.Abs(mTrans.position.x - targetPos.x) > 1)
            {
                normalState = ENVIRONMENT_NORMAL_RUN;
            }
            else
            {
                normalState = ENVIRONMENT_NORMAL_WALK;
            }
            if ((mTrans.position - targetPos).sqrMagnitude < 0.01f)
            {
                touchState = ENVIRONMENT_TOUCH_ARRIVE;
            }
        }
        else if (touchState == ENVIRONMENT_TOUCH_ARRIVE)
        {
            targetPos = touchPos2;
            normalState = ENVIRONMENT_NORMAL_WALK;
            // On reaching the second point the role turns one way, tells the NieYuRoleData in the
            // scene to turn the other way, snaps onto the point and waits.
            if ((mTrans.position - targetPos).sqrMagnitude < 0.01f)
            {
                if (isTurnRight)
                {
                    normalState = ENVIRONMENT_TOUCH_TURN_RIGHT;
                    GameObject.FindObjectOfType<NieYuRoleData>().SwitchPlayerState(NieYuRoleData.ENVIRONMENT_TOUCH_TURN_LEFT);
                }
                else
                {
                    normalState = ENVIRONMENT_TOUCH_TURN_LEFT;
                    GameObject.FindObjectOfType<NieYuRoleData>().SwitchPlayerState(NieYuRoleData.ENVIRONMENT_TOUCH_TURN_RIGHT);
                }
                mTrans.position = targetPos;
                touchState = ENVIRONMENT_TOUCH_WAIT;
            }
        }
        else if (touchState == ENVIRONMENT_TOUCH_BACK)
        {
            targetPos = touchPos1;
            normalState = ENVIRONMENT_NORMAL_WALK;
            // The return check compares against 0.1 squared, a radius of about 0.32 units, which
            // is looser than the 0.1-unit radius of the other phases.
            if ((mTrans.position - targetPos).sqrMagnitude < 0.1f)
            {
                SwitchEnvironment(ENVIRONMENT_NORMAL_IDLE);
            }
        }
    }


    public override void SwitchEnvironment(int _state)
    {
        base.SwitchEnvironment(_state);
        // Only environment 1 has an effect here: it resets normalState to idle.
        if (environment == 2)
        {
        }
        else if (environment == 1)
        {
            normalState = 1;
        }
    }
    public override void SwitchPlayerState(int _state)
    {
        base.SwitchPlayerState(_state);
        // The back state (7) is also copied into touchState so the return phase starts.
        if (_state == MainRoleData.ENVIRONMENT_TOUCH_BACK)
        {
            touchState = MainRoleData.ENVIRONMENT_TOUCH_BACK;
        }
    }

    public override void AnimPlayOver(string _str)
    {
        // The role goes back to idle when this clip finishes.
        if (_str == "story_41_motou_d")
        {
            normalState = ENVIRONMENT_NORMAL_IDLE;
        }
    }


    private void UpdateNormalEnviromentState()
    {
        // This is a squared distance, so 0.01 means within 0.1 units of the target.
        float disVal = (mTrans.position - targetPos).sqrMagnitude;
        if (disVal < 0.01f)
        {
            normalState = ENVIRONMENT_NORMAL_IDLE;
        }
        else
        {
            UpdatePlayerStateByDis(disVal);
        }
    }



    /// <summary>
    /// The thresholds are squared: above 25 (more than 5 units) runs, above 1 walks, and anything
    /// else is idle. A target 3 units away gives 9 and walks.
    /// </summary>
    private void UpdatePlayerStateByDis(float dis)
    {
        if (dis > 25)
        {
            normalState = ENVIRONMENT_NORMAL_RUN;
        }
        else if (dis > 1)
        {
            normalState = ENVIRONMENT_NORMAL_WALK;
        }
        else
        {
            normalState = ENVIRONMENT_NORMAL_IDLE;
        }
    }

    public void UnitMove(float _speed)
    {
        Vector3 moveDir = targetPos - mTrans.position;
        // Dropping y keeps both movement and turning on the horizontal plane.
        moveDir.y = 0;
        if (moveDir.sqrMagnitude > 0.01f)
        {
            // Each step is speed times frame time; at speed 4 and 60 frames per second that is
            // about 0.067 units.
            mTrans.Translate(moveDir.normalized * _speed * Time.deltaTime);
        }
        else
        {
            // Within 0.1 units the role snaps exactly onto the target, height included.
            mTrans.position = targetPos;
            startUpdateTime = -1;
        }
        // Turning still runs after the snap; a zero direction makes UnitTurnBack return at once.
        this.UnitTurnBack(moveDir.normalized);
    }
    /// <summary>
    /// Returns true while the facing is more than _angelLimit degrees off _dir, blending forward by
    /// ten times the frame time (about 0.17 at 60 frames per second). Returns false once aligned or
    /// when _dir is zero.
    /// </summary>
    public bool UnitTurnBack(Vector3 _dir, float _angelLimit = 1f)
    {
        if (_dir == Vector3.zero)
        {
            return false;
        }
        if (Vector3.Angle(mTrans.forward, _dir) > _angelLimit)
        {
            mTrans.forward = Vector3.Lerp(mTrans.forward, _dir, Time.deltaTime * 10f);
            return true;
        }
        else
        {
            return false;
        }
    }
}
