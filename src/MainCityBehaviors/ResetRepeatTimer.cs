/*
 * Action that, on start, restarts each listed RepeatTimer; with triggerNow true, the timers are
 * backdated so that their next check succeeds at once.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace MainCityBehaviors
{
    //重置计时器
    [TaskCategory("MainCity")]
    [TaskIcon("{SkinColor}InverterIcon.png")]
    public class ResetRepeatTimer : Action
    {
        public RepeatTimer[] timer;
        [Tooltip ("是否立即执行")]
        public bool triggerNow = true;
        public override void OnStart()
        {
            base.OnStart();
            if (timer != null && timer.Length > 0)
            {
                for (int i = 0; i < timer.Length; i++)
                {
                    timer[i].ResetTimer(triggerNow);
                }
            }
        }

    }
}
