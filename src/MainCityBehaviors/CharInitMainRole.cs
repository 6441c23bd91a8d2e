/*
 * Behavior tree action with an empty OnAwake that returns Success on every update, so it passes
 * straight through wherever it sits in the tree.
 */
namespace MainCityBehaviors
{
    using BehaviorDesigner.Runtime.Tasks;
    using BehaviorDesigner.Runtime;

    [TaskCategory("MainCity")]
    public class CharInitMainRole : Action
    {
        public override void OnAwake()
        {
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
