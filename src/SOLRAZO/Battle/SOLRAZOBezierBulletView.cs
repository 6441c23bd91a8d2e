/*
 * Moves a bullet view along CommonFunction.BezierCurve from its start to its target, using the
 * midpoint raised 5 units as the middle point, and turns it to face each step of travel.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOBezierBulletView : SOLRAZOBulletViewBase
    {
        public override void UpdateMove()
        {
            Vector3 startPoint = srcPos;
			Vector3 middlePoint = srcPos + (targetPos - srcPos) / 2 + new Vector3(0,5,0);
			Vector3 endPoint = targetPos;
            // Progress is moveTime/duration, and moveTime is advanced only after the move, so the
            // first frame sits at the start; unlike the base move, this never checks for a target
            // change.
            Vector3 nextPosition = CommonFunction.BezierCurve(startPoint, middlePoint, endPoint, moveTime / duration);
            Vector3 forwardDir = (nextPosition - transform.position).normalized;
            if (forwardDir.sqrMagnitude > 0)
                transform.forward = forwardDir;
            transform.position = nextPosition;
			
			moveTime += Time.deltaTime;
        }             
    }
}
