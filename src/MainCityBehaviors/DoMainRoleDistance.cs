/*
 * Action that keeps a shared list of the characters within a radius of the owner up to date and
 * signals each character as it enters or leaves. Once the waitTime interval has passed, OnUpdate
 * scans the shared list of all characters. It adds those now within distance to the target list
 * and sends them "MAIN_ROLE_IN", and removes those now outside and sends them "MAIN_ROLE_OUT".
 * Between scans it returns Running. Because the target list is a shared variable, other tasks that
 * read it see the same membership. With isDebug on, a green ring of that radius is drawn around
 * the owner.
 */
using MainCityAI;
using BehaviorDesigner.Runtime;

using System.Collections.Generic;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace MainCityBehaviors
{
    /// <summary>
    /// 角色触发型节点
    /// </summary>
    [TaskCategory("MainCity")]
    public class DoMainRoleDistance : Action
    {
        [Tooltip("是否开启测试")]
        public bool isDebug = true;

        [Tooltip("角色判定距离")]
        public SharedFloat distance;

        [Tooltip("所有角色表")]
        public SharedBaseMainCityCharList allSharedBaseMainCityCharList;

        [Tooltip("待检测角色表")]
        public SharedBaseMainCityCharList taregtSharedBaseMainCityCharList;

        /// <summary>
        /// Time of the last completed scan. It starts at 0, so the first scan waits until Time.time
        /// exceeds waitTime, and it is not reset in OnStart or OnEnd.
        /// </summary>
        public float currentTIme;
        private BaseMainCityChar ownerBaseMainCityChar;
        public float waitTime = 0.1f;       //检测频率

        public DoMainRoleDistance()
        {

        }

        public override void OnAwake()
        {
            base.OnAwake();
        }

        public override void OnStart()
        {
            base.OnStart();
            //这个人自己
            ownerBaseMainCityChar = this.Owner.GetComponent<BaseMainCityChar>();
        }

        public override void OnEnd()
        {
            base.OnEnd();

            ownerBaseMainCityChar = null;
        }

        public override TaskStatus OnUpdate()
        {
            // The checks run in order: owner component, non-empty list of all characters, non-null
            // target list. Each one that fails returns Failure before the interval check, so
            // currentTIme is left unchanged.
            if(ownerBaseMainCityChar == null)
            {
                return TaskStatus.Failure;
            }

            List<BaseMainCityChar> allCharList = allSharedBaseMainCityCharList.Value;
            if (Utils.CollectionIsNullOrEmpty(allCharList))
            {
                return TaskStatus.Failure;
            }

            List<BaseMainCityChar> ownerCharList = taregtSharedBaseMainCityCharList.Value;
            if (ownerCharList == null)
            {
                return TaskStatus.Failure;
            }

            // Throttle: with waitTime 0.1 and the last scan at 5.0, calls up to and including 5.1
            // return Running, and the first call after that scans.
            if (Time.time - currentTIme <= waitTime)
            {
                return TaskStatus.Running;
            }

            for (int i = 0, max = allCharList.Count; i < max; ++i)
            {
                BaseMainCityChar char_ = allCharList[i];
                if (char_ == null)
                {
                    continue;
                }

                // The character whose transform is the owner's own transform is skipped, so the
                // owner never enters its own list.
                Transform MTran = char_.MTran;
                //和自己距离判定不遵守
                if (MTran == this.Owner.transform)
                {
                    continue;
                }
                var tempIsIn = Utils.IsABPointDistanceLessDistance(MTran.position, this.Owner.transform.position, distance.Value);
                if (tempIsIn)
                {
                    // The Contains checks make the events fire only on a change, so a character
                    // that stays inside receives "MAIN_ROLE_IN" only once.
                    if (!ownerCharList.Contains(char_))
                    {
                        ownerCharList.Add(char_);
                        char_.SendEvent("MAIN_ROLE_IN");
                    }
                }
                else
                {
                    if (ownerCharList.Contains(char_))
                    {
                        ownerCharList.Remove(char_);
                        char_.SendEvent("MAIN_ROLE_OUT");
                    }
                }
            }

            currentTIme = Time.time;
            // Success follows each full scan; whether it runs again is up to the tree.
            return TaskStatus.Success;
        }

        /// <summary>
        /// 绘制线条
        /// </summary>
        public override void OnDrawGizmos()
        {
            base.OnDrawGizmos();

            if (!isDebug)
            {
                return;
            }

            // The ring is drawn in the owner's local space, so it follows the owner's position,
            // rotation and scale.
            GizmosDrawCircleRing(this.Owner.transform, Color.green, distance.Value);
        }

        ///   m_Radius 环的半径
        ///   m_Theta 网格密度(点数)
        private void GizmosDrawCircleRing(Transform m_Transform, Color m_Color, float m_Radius = 1, float m_Theta = 0.1f)
        {
            // Clamping keeps the angle step positive so the loop ends.
            if (m_Theta < 0.0001f) m_Theta = 0.0001f;
            Matrix4x4 oldMatrix = Gizmos.matrix;
            // The Gizmos matrix and color are saved here and restored at the end, so later gizmo
            // drawing is unaffected.
            Gizmos.matrix = m_Transform.localToWorldMatrix;
            Color oldCol = Gizmos.color;
            Gizmos.color = m_Color;

            Vector3 m_NewPos = Vector3.zero, m_OldPos = Vector3.zero, m_CachePos = Vector3.zero;

            // With a step of 0.1 radians the loop samples about 63 points from 0 to just under 2π,
            // joining each point to the one before it.
            for (float i = 0; i < Mathf.PI * 2; i += m_Theta)
            {
                float x = m_Radius * Mathf.Cos(i);
                float z = m_Radius * Mathf.Sin(i);
                m_NewPos = new Vector3(x, 0, z);

                // The first point has no earlier point to join, so it is cached to close the ring
                // after the loop.
                if (i == 0) m_CachePos = m_NewPos;
                else Gizmos.DrawLine(m_OldPos, m_NewPos);

                m_OldPos = m_NewPos;
            }

            //使用最后一次的旧位置和 缓存的第一次新位置 相连，形成闭环
            Gizmos.DrawLine(m_CachePos, m_OldPos);


            Gizmos.color = oldCol;
            Gizmos.matrix = oldMatrix;
        }

        public override void OnReset()
        {
            base.OnReset();
        }
    }
}
