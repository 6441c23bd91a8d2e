/*
 * Behavior tree action that sets the NavMeshAgent avoidance priority of either the owner or an NPC
 * found by name through AreaNPCManager. OnStart resolves the character and caches its agent. It
 * fetches the agent again only when the character differs from the previous run. OnUpdate writes
 * the shared priority and succeeds, or logs an error and fails when no agent is cached.
 */
using System;
using MainCityAI;

namespace MainCityBehaviors
{
    using UnityEngine;
    using BehaviorDesigner.Runtime.Tasks;
    using BehaviorDesigner.Runtime;
    using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

    [TaskCategory("MainCity"), TaskDescription("Sets the AvoidancePriority of an agent as it follows a path")]
    public class CharNavMeshSetAvoidancePriority : Action
    {
        [Tooltip("目标人物名称 没有就是自己")]
        public SharedString npcName;
        [Tooltip("阻挡优先级 0~99范围 99 最小  0最大")]
        public SharedInt avoidancePriority;

        UnityEngine.AI.NavMeshAgent navMeshAgent;
        BaseMainCityChar prevCharCtrl;

        public override void OnStart()
        {
            var targetNpcName = npcName.Value;
            BaseMainCityChar charCtrl = null;
            // An empty name means the owner's own BaseMainCityChar is used.
            if (string.IsNullOrEmpty(targetNpcName))
            {  
                charCtrl = Owner.GetComponent<BaseMainCityChar>();;
                if (null == charCtrl)
                {
                    Debuger.LogError(string.Format("{0}", "CharNavMeshSetAvoidancePriority Set Npc with self not found Error!"));
                    return;
                }

            }
            else
            {
                charCtrl = AreaNPCManager.Instance.GetNpcByNpcName(targetNpcName);
                if (null == charCtrl)
                {
                    Debuger.LogError(string.Format("{0}{1}{2}", "CharNavMeshSetAvoidancePriority Set Npc Name :", npcName, " Error!"));
                    return;
                }
            }
            
            // Caching by character skips GetComponent when the same character is targeted on
            // consecutive runs.
            if (charCtrl != prevCharCtrl)
            {
                navMeshAgent = charCtrl.GetComponent<UnityEngine.AI.NavMeshAgent>();
                prevCharCtrl = charCtrl;
            }
        }

        public override TaskStatus OnUpdate()
        {
            // Reached when the character has no NavMeshAgent, or when no character was resolved on
            // any run yet.
            if (null == navMeshAgent)
            {
                Debuger.LogError(string.Format("{0}{1}{2}", "CharNavMeshSetAvoidancePriority NavMeshAgent is null Npc Name :", npcName, " Error!"));
                return TaskStatus.Failure;
            }
            navMeshAgent.avoidancePriority = avoidancePriority.Value;
            return TaskStatus.Success;
        }

        public override void OnReset()
        {
            // SharedInt converts implicitly from int. In Unity, 0 is the most important avoidance
            // priority.
            avoidancePriority = 0;
        }

    }
}
