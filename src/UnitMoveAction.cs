/*
 * Moves a unit on the horizontal plane toward targetPos at a fixed speed, sidestepping colliders
 * it touches. DoEnter hooks OnTriggerStay into the object's MonoCallBack and DoExit unhooks it.
 * While an avoidance direction is active, the unit follows it instead of the target, and a timer
 * of 1/speed seconds clears it. The node succeeds once within about 1.41 units of the target.
 */
using UnityEngine;

public class UnitMoveAction : BevNodeAIAction
{
    bool isCollider;
    Vector3 targetPos;


    Vector3 moveDir;
    Vector3 colliderDir;

    Transform m_trans;
    float speed;

    TimeManager.BaseTimer colDelay = null;

    public UnitMoveAction(BevNode parentNode, BevNodePrecondition condition) : base(parentNode, condition)
    {
        m_status = BevRunningStatus.Ready;
    }
    public override void InitData(string _paras, GameObject _game)
    {
        // The parameter string is the speed in units per second.
        speed = float.Parse(_paras);
        m_trans = _game.transform;
    }

    public override void DoEnter(BevNodeInputParam input)
    {
        m_trans.GetComponent<MonoCallBack>().OnTriStay = OnTriggerStay;
        isCollider = false;
    }

    public override void DoExit()
    {
        m_trans.GetComponent<MonoCallBack>().OnTriStay = null;
    }

    public override void DoExcute()
    {

        moveDir = targetPos - m_trans.position ;

        moveDir.y = 0;
        // A squared distance under 2 (about 1.41 units) ends the move, with the unit facing the
        // target.
        if (moveDir.sqrMagnitude < 2.0f)
        {
            m_trans.forward = moveDir.normalized;
            //执行完停止
            m_status = BevRunningStatus.Success;
            return;
        }


        float deltaTime = Time.deltaTime;
        if (isCollider)
        {
            colliderDir.y = 0;
            colliderDir = colliderDir.normalized;
            m_trans.Translate(colliderDir * speed * Time.deltaTime);
            this.UnitTurnBack(colliderDir, deltaTime);
            return;
        }

        moveDir = moveDir.normalized;

        m_trans.Translate(moveDir * speed * Time.deltaTime);

        this.UnitTurnBack(moveDir, deltaTime);
    }

    public void UnitTurnBack(Vector3 _dir, float _timedelta, float _angelLimit = 1f)
    {
        if (_dir == Vector3.zero)
        {
            return;
        }
        if (Vector3.Angle(m_trans.forward, _dir) > _angelLimit)
        {
            m_trans.forward = Vector3.Lerp(m_trans.forward, _dir, _timedelta * 10f);
        }
    }


    public void OnTriggerStay(Collider other)
    {
        if (!isCollider)
        {
            // When the target lies inside the collider's bounds, the unit heads straight for it
            // for the avoidance period.
            if (other.bounds.Contains(targetPos))
            {
                colliderDir = targetPos - m_trans.position;
                colliderDir.y = 0;
                isCollider = true;
                //延迟以避免碰撞器一直在附近的时候单位抖动
                Singleton<TimeManager>.Instance.DeleteTimer(colDelay);
                // Speed 2 gives a half-second avoidance period; the old timer is removed first so
                // only one is pending.
                colDelay = Singleton<TimeManager>.Instance.CreatTimer(1 / speed, ColliderMoveCancel, false, false);
            }
            else
            {
                CalColUnitTangentDir(other.transform.position);
            }
        }
    }

    private void ColliderMoveCancel()
    {
        isCollider = false;
    }

    private void CalColUnitTangentDir(Vector3 _colliderPos)
    {
        // Only a collider ahead of the unit triggers a sidestep, and the perpendicular (-z, 0, x)
        // is flipped to point toward the target. Example: a unit at the origin facing +z with a
        // collider at (0,0,2) gives (0,0,-2) and a negative dot, so the sidestep is (2,0,0), kept
        // for a target at (5,0,5).
        Vector3 dirTmp = m_trans.position - _colliderPos;
        if (Vector3.Dot(dirTmp, m_trans.forward) < 0.0f)
        {
            colliderDir = new Vector3(-dirTmp.z, 0, dirTmp.x);
            Vector3 tmpTargetDir = targetPos - m_trans.position;
            if (Vector3.Dot(colliderDir, tmpTargetDir) < 0)
            {
                colliderDir = -colliderDir;
            }
            isCollider = true;
            //延迟以避免碰撞器一直在附近的时候单位抖动
            Singleton<TimeManager>.Instance.DeleteTimer(colDelay);
            colDelay = Singleton<TimeManager>.Instance.CreatTimer(1 / speed, ColliderMoveCancel, false, false);
        }
    }
}
