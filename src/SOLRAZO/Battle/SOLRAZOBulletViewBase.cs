/*
 * Bullet view that flies from the sender's hang point to the target's hang point 1 at the
 * configured speed. Init looks up both role views through the context's role view manager, takes
 * duration as distance divided by moveSpeed, starts the attached fx logic and enables the
 * component. The manager calls update each frame; it interpolates by moveTime/duration and
 * recomputes the path when the bullet's target changes. Release ends the fx and disables the
 * component, while Dispose destroys the object. The recycle key is the bullet config id, so the
 * manager can pool views by it.
 */
using System;
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOBulletViewBase : MonoBehaviour, IRecyclableObject
    {
        SOLRAZOBattleViewContext battleContext;
        public SOLRAZOSkillBulletBase bullet;
        /// <summary>
        /// Flight time in seconds; for example, a distance of 10 at moveSpeed 5 gives 2.
        /// </summary>
        protected float duration;
        protected float moveTime;
        protected Vector3 srcPos;
        protected Vector3 targetPos;
        /// <summary>
        /// The target the current path was built for; UpdateMove compares it with bullet.target to
        /// detect retargeting.
        /// </summary>
        SOLRAZOBattleRole currentTarget;
        IXMENEX.IFxRunable fxLogic;
        // 播放动作
        public virtual void Init(SOLRAZOSkillBulletBase bullet, SOLRAZOBattleViewContext contex)
        {
            this.bullet = bullet;
            moveTime = 0;
            this.battleContext = contex;
            var rvm = battleContext.roleViewManager;
            var srcView = rvm.GetViewByEntity(this.bullet.sender);
            // With no view for the sender the bullet is released and stays disabled, and no path
            // is set.
            if (srcView == null)
            {
                Release();
                return;
            }
            if (srcView.hangpoints != null)
                srcPos = srcView.hangpoints.GetPoint(Convert.ToInt32(bullet.localData.pos_stands)).position;
            else
                srcPos = srcView.transform.position;
            var targetView = rvm.GetViewByEntity(this.bullet.target);
            if (targetView == null)
            {
                Release();
                return;
            }
            // The target always uses hang point 1, and here its hangpoints are read without the
            // null check used for the sender.
            var hangPoint = targetView.hangpoints.GetPoint(1);
			targetPos = hangPoint.position;
            float dis = Vector3.Distance(srcPos, targetPos);
            duration = dis / this.bullet.localData.moveSpeed;
            moveTime = 0;
            transform.position = srcPos;
            currentTarget = this.bullet.target;
            fxLogic = GetComponent<CommonFxLogic>();
            if (fxLogic != null)
                fxLogic.OnPlay();
            // Re-enabled because a pooled instance was disabled by Release.
            this.enabled = true;
        }

        /// <summary>
        /// Lower-case update is called by the bullet manager each frame, not by Unity.
        /// </summary>
        public virtual void update()
        {
            UpdateMove();
        }

        public virtual void UpdateMove()
        {
            if (bullet.target != currentTarget)
            {
                ChangeTarget();
            }
            Vector3 forwardDir = (targetPos - transform.position).normalized;
            if (forwardDir.sqrMagnitude > 0)
                transform.forward = forwardDir;
            // Vector3.Lerp clamps its factor to 0..1, so once moveTime passes duration the bullet
            // rests on the target; with moveTime 1 and duration 2 it sits halfway.
            transform.position = Vector3.Lerp(srcPos, targetPos, moveTime / duration);
            moveTime += UnityEngine.Time.deltaTime;
        }

        private void ChangeTarget()
        {
            var rvm = battleContext.roleViewManager;
            // The new path starts at the previous target's hang point, at the pos_stands index,
            // and ends at the new target's hang point 1, restarting at moveTime 0.
            var srcView = rvm.GetViewByEntity(currentTarget);
            if (srcView == null)
            {
                Release();
                return;
            }
            if (srcView.hangpoints != null)
                srcPos = srcView.hangpoints.GetPoint(Convert.ToInt32(bullet.localData.pos_stands)).position;
            else
                srcPos = srcView.transform.position;
            var targetView = rvm.GetViewByEntity(bullet.target);
            if (targetView == null)
            {
                Release();
                return;
            }
            var hangPoint = targetView.hangpoints.GetPoint(1);
            targetPos = hangPoint.position;
            float dis = Vector3.Distance(srcPos, targetPos);
            duration = dis / bullet.localData.moveSpeed;
            moveTime = 0;
            currentTarget = this.bullet.target;
        }

        /// <summary>
        /// Only stops the fx and disables the component; removal from the manager's list and
        /// pooling happen in the manager.
        /// </summary>
        public void Release()
        {
            if (fxLogic != null)
            {
                fxLogic.OnEnd();
            }
            this.enabled = false;
        }
        #region IRecyclableObject 成员
        public string GetRecycleType()
        {
            // Matches the key the manager passes to recycler.Pop, the bullet config id as a
            // string.
            return bullet.localData.id.ToString();
        }

        public void Dispose()
        {
            this.gameObject.SetActive(false);
            GameObject.Destroy(this.gameObject);
        }

        #endregion
    }
}
