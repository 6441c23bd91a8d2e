/*
 * Behavior tree action that turns the owner with a DOTween rotation, either to face a named
 * character or point, or to a fixed yaw, at a set angular speed. OnStart picks the end rotation,
 * derives the tween's duration and starts a linear tween whose completion callback sets tweenFin.
 * OnUpdate reports Running until then, and finally snaps the transform to the exact end facing
 * before succeeding.
 */
namespace MainCityBehaviors
{
    using UnityEngine;
    using BehaviorDesigner.Runtime.Tasks;

    using BehaviorDesigner.Runtime;
    using DG.Tweening;
    using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;


    [TaskCategory("MainCity")]
    public class CharRotateTo : Action
    {
        public bool lookat;
        [Tooltip("目标角色名")]
        public SharedString charName;
        public Vector3 tarPos;
        public float tarYRotate;
        public float speed;

        private float duration;

        private Quaternion startRotate;
        private Quaternion endRotate;
        private float startTime;
        private Tweener rtweener;
        private bool tweenFin;
        public CharRotateTo()
        {
        }

        public override void OnAwake()
        {
        }

        public override void OnStart()
        {
            var go = MainCityBehavioursUtilities.GetCharGameObjectByName(charName.Value);
            // When no character has that name, the inspector tarPos is used.
            if (go != null)
            {
                tarPos = go.transform.position;
            }
            startRotate = transform.rotation;
            if (lookat)
            {
                // LookRotation uses the full direction, so a target above or below also tilts
                // pitch in the tween. If the target is at the owner's position, the zero vector
                // yields the identity rotation.
                endRotate = Quaternion.LookRotation(tarPos - transform.position, Vector3.up);
            }
            else
            {
                // Only yaw is set; pitch and roll end at 0.
                endRotate = Quaternion.Euler(0, tarYRotate, 0);
            }

            // Duration is measured in degrees of yaw per second, e.g. a 90° difference at speed 45
            // gives 2 s. The shortest yaw difference is used, so 350° to 10° counts as 20°, and a
            // speed of 0 divides by zero.
            duration = Mathf.Abs(Mathf.DeltaAngle(startRotate.eulerAngles.y, endRotate.eulerAngles.y)) / speed;
            startTime = Time.time;

            tweenFin = false;
            // DORotate in its default mode turns the shortest way, matching the DeltaAngle used
            // for the duration.
            rtweener = transform.DORotate(endRotate.eulerAngles, duration).SetEase(Ease.Linear);
            rtweener.OnComplete(OnTweenFin);
        }

        void OnTweenFin()
        {
            tweenFin = true;
        }
        
        /// <summary>
        /// tweenFin is set only by the tween's completion callback, so a tween killed elsewhere
        /// leaves this task Running.
        /// </summary>
        public override TaskStatus OnUpdate()
        {
            if (!tweenFin)
            {
                return TaskStatus.Running;
            }

            // LookAt uses tarPos as captured in OnStart, so a target that moved since then is not
            // followed.
            if (lookat) {
                transform.LookAt(tarPos, Vector3.up);
            } else {
                //按照角度转 而不是差值转
                transform.eulerAngles = Vector3.up * tarYRotate;
            }

            return TaskStatus.Success;
        }

        public override void OnEnd()
        {
            base.OnEnd();
        }
    }
}
