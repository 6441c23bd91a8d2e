/*
 * Holds a role's identity, config, position, facing, movement state and property component. Init
 * must run before use, because it resets the state and creates the property component. Update
 * moves the role straight toward TargetPosition while it is in the MOVE state and snaps it to the
 * target once a step no longer brings it closer. The liveness properties are derived only from
 * currentState.
 */
namespace SOLRAZO.Battle
{
	using IXMENEX.StableMath;
	using IXMENEX.PropertySys;
	
    public class SOLRAZORoleBase
    {
        //角色的唯一id
        public int onlyId;

        //角色的本地数据;包含角色的属性配置等
        public SOLRAZORoleData localData;

        //位置;朝向;
        Vector3 _position;
        public Vector3 Position { get { return _position; } set { _position = value; } }
        Vector3 _angle;
        public Vector3 Angle { get { return _angle; } set { _angle = value; } }

        Vector3 _targetPos;
        public Vector3 TargetPosition { get { return _targetPos; } set { _targetPos = value; } }

        float _speed;
        public float Speed { get { return _speed; } set { _speed = value; } }

        SOLRAZORoleDirection _direction;
        public SOLRAZORoleDirection Direction
        {
            get { return _direction; }
            set
            {
                _direction = value;
                // Setting the direction also sets the yaw: enum value 0 gives 90 degrees, and any
                // other value gives -90.
                Angle = (int)value == 0 ? new Vector3(0, 90, 0) : new Vector3(0, -90, 0);
            }
        }

        public virtual SOLRAZORoleState currentState { get; set; }

        //开始初始化的时候都是发呆;
        public virtual void Init(int id)
        {
            onlyId = id;
            // Roles start SLEEPING, and each Init replaces property with a fresh component.
            currentState = SOLRAZORoleState.SLEEPING;
            Direction = SOLRAZORoleDirection.RIGHT;
            Position = TargetPosition = Vector3.zero;
            property = new PropertyCompont();
        }

        public PropertyCompont property { get; protected set; }

        public virtual void Update(float deltaTime)
        {
            UpdateMove(deltaTime);
        }

        protected virtual void UpdateMove(float deltaTime)
        {
            if (currentState == SOLRAZORoleState.MOVE)
            {
                // The squared distance before and after the step detects overshoot. Example: the
                // target is 1 away, speed 5 and deltaTime 0.5 give a 2.5 step that lands 1.5 past
                // it, so the distance grows and StandAt snaps the role to the target and sets
                // IDLE. With speed 0 the distance does not shrink, so the snap happens at once.
                float actualDis2 = (TargetPosition - Position).sqrMagnitude;

                Vector3 vDir = (TargetPosition - Position).normalized;
                Position += vDir * Speed * deltaTime;

                float _actualDis2 = (TargetPosition - Position).sqrMagnitude;
                if (_actualDis2>=actualDis2)
                {
                    StandAt(TargetPosition);
                }
            }
        }

        //站在某个坐标
        public virtual void StandAt(Vector3 pos)
        {
            currentState = SOLRAZORoleState.IDLE;
            Position = TargetPosition = pos;
        }

        //去到某个位置
        public virtual void MoveTo(Vector3 targetPos)
        {
            TargetPosition = targetPos;
            currentState = SOLRAZORoleState.MOVE;
        }

        //角色是否需要被销毁
        public bool IsDead { get { return currentState == SOLRAZORoleState.DESTORY; } private set { } }

        //角色是否活着
        public bool IsLive { get { return currentState != SOLRAZORoleState.DESTORY && currentState != SOLRAZORoleState.DIE && currentState != SOLRAZORoleState.STAND_UP; } private set { } }

        //设置角色需要将其销毁
        public void DestroySelf()
        {

        }
    }
}
