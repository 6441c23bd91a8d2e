/*
 * Moves a player-controlled main-city character on the navmesh. MoveTo sets a destination and
 * cross-fades to the walk animation. Once a move has lasted at least 0.5 seconds, Update goes back
 * to standing when the agent slows down. StopMotionAction and ContinueMotionAction switch the
 * component and the agent's stopped flag together.
 */
using UnityEngine;
namespace MainCityAI
{
    public class MainCityPCCtrl : NavMainCityChar
    {
        private enum CHAR_STATE
        {
            idle,
            moving, 
            action
        }

        private const string standStateName = "stand_2";
        private const string moveStateName = "walk";
        /// <summary>
        /// Time of the last accepted MoveTo; Update compares it with moveTimeMinDuration.
        /// </summary>
        private float moveStartTime = 0.0f;
        /// <summary>
        /// Time the character last went back to standing; MoveTo compares it with
        /// standTimeMinDuration.
        /// </summary>
        private float standStartTime = 0.0f;
        private const float crossFadeTime = 0.1f;
        private const float roleSpeed = 3f;
        private const float moveTimeMinDuration = 0.5f;//限制最短移动时间不能小于0.5
        private const float standTimeMinDuration = 0.1f;//走到相近点的最小时间


        private CHAR_STATE charState = CHAR_STATE.idle;
        

        public override void Awake()
        {
            base.Awake();
        }

        public override void NPCDataInit(SOLRAZO.SOLRAZONpcSettingEntity selfNpcSetting)
        {
            base.NPCDataInit(selfNpcSetting);
        }

        public override void Start()
        {
            base.Start();
        }

        private void Update()
        {
            if (nma == null) return;
            // For 0.5 seconds after MoveTo nothing is checked, so a move always shows walking for
            // at least that long.
            if (Time.time - moveStartTime < moveTimeMinDuration)
                return;
            switch (charState)
            {
                case CHAR_STATE.idle:
                   
                    break;
                case CHAR_STATE.moving:
                    // A squared speed of 0.1 is about 0.32 units per second; at or above that, the
                    // character keeps walking.
                    if (nma.velocity.sqrMagnitude >= 0.1f)
                        return;
                    nma.velocity = Vector3.zero;
                    anim.CrossFade(standStateName, crossFadeTime);
                    charState = CHAR_STATE.idle;
                    // Clears any remaining path so the agent does not move on after the switch to
                    // standing.
                    nma.ResetPath(); 
                    standStartTime = Time.time;
                    break;
                case CHAR_STATE.action:
                    break;
                default:
                    break;
            }
        }

        public void MoveTo(Vector3 _pos)
        {
            if (!enabled) return;
            // Requests are ignored within 0.1 seconds of stopping, for targets closer than 0.5
            // units, and when SetDestination fails; in all three cases the state is left as it
            // was.
            if (Time.time - standStartTime < standTimeMinDuration) return;
            if (Vector3.Distance(transform.position, _pos) < 0.5f) return;
            if(nma == null)return;
            if (!nma.SetDestination(_pos)) return;
            anim.CrossFade(moveStateName, crossFadeTime);
            charState = CHAR_STATE.moving;
            moveStartTime = Time.time;
        }

        public bool IsActive
        {
            get { return enabled; }
        }

        /// <summary>
        /// Disabling the component also stops Update. ContinueMotionAction clears the agent's
        /// isStopped flag again.
        /// </summary>
        public void StopMotionAction()
        {
            // Because MoveTo checks enabled, it also ignores requests until ContinueMotionAction
            // runs.
            enabled = false;
           
            if(nma != null)
            {
                nma.isStopped = true;
                nma.ResetPath();
            }
        }

        public void ContinueMotionAction()
        {
            enabled = true;
            if (nma != null)
                nma.isStopped = false;
        }
    }
}
