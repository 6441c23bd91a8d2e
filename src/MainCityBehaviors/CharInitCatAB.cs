/*
 * Behavior tree action that, when the task awakes, writes into the tree variable "ischouqian"
 * whether the player's DrawState equals 1, then succeeds on each update. The value is read only in
 * OnAwake, so later changes to DrawState are not picked up by this task.
 */
namespace MainCityBehaviors
{
    using BehaviorDesigner.Runtime.Tasks;
    using BehaviorDesigner.Runtime;

    [TaskCategory("MainCity")]
    public class CharInitCatAB : Action
    {
        public override void OnAwake()
        {
            Owner.SetVariableValue("ischouqian", SimpleSingleton<PlayerInfoManager>.Instance.DrawState == 1);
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
