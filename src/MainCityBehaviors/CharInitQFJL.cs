/*
 * Behavior tree action that, when the task awakes, copies the player's online award state from
 * DayActivityMgr into the tree variable "lingjiangzhuangtai", then succeeds on each update. The
 * copy happens only in OnAwake, so it reflects the state at that moment.
 */
namespace MainCityBehaviors
{
    using BehaviorDesigner.Runtime.Tasks;
    using BehaviorDesigner.Runtime;

    [TaskCategory("MainCity")]
    public class CharInitQFJL : Action
    {
        public CharInitQFJL()
        {
        }

        public override void OnAwake()
        {
            Owner.SetVariableValue("lingjiangzhuangtai", SimpleSingleton<PlayerInfoManager>.Instance.DayActivityMgr.OnLineAwardState);
        }

        public override TaskStatus OnUpdate()
        {
            return TaskStatus.Success;
        }

        public override void OnEnd()
        {
            base.OnEnd();
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
        }
    }
}
