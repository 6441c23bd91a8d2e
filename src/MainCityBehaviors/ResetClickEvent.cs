/*
 * Action that, when started, calls OnConflict on each listed CharClickAction and then on each
 * CharWaitForClickEvent, in array order; null or empty arrays are skipped.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    public class ResetClickEvent : Action
    {
        public CharClickAction[] clickAction;
        public CharWaitForClickEvent[] otherWaiter;
        public override void OnStart()
        {
            if (clickAction != null && clickAction.Length > 0)
            {
                for (int i = clickAction.Length, f = 0; f < i; f ++)
                {
                    clickAction[f].OnConflict();
                }
            }
            if (otherWaiter != null && otherWaiter.Length > 0)
            {
                for (int i = otherWaiter.Length, f = 0; f < i; f++)
                {
                    otherWaiter[f].OnConflict();
                }
            }
        }
    }
}
