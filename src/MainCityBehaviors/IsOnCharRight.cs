/*
 * Provides a Behavior Designer condition that succeeds when the task's own object is at or to the
 * right of a named character, plus helpers that look up characters by name. Both helpers read the
 * global "CharGOs" list in order, skip null or inactive entries and return the first name match,
 * or null if none match. The condition calls GetCharGameObjectByName in its default mode, so an
 * empty name or a character that can't be found makes it fail.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using TooltipAttribute = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using UnityEngine;

namespace MainCityBehaviors
{

    [TaskCategory("MainCity")]
    public class IsOnCharRight : Conditional
    {
        [Tooltip("目标角色名")]
        public SharedString charName;

        public override TaskStatus OnUpdate()
        {
            var charObj = MainCityBehavioursUtilities.GetCharGameObjectByName(charName.Value);
            if (charObj != null)
            {
                // Only the x axis is compared, and an equal x counts as being on the right.
                if (this.transform.position.x >= charObj.transform.position.x)
                {
                    return TaskStatus.Success;
                }
            }
            return TaskStatus.Failure;
        }
    }
}

public class MainCityBehavioursUtilities
{
    public static GameObject GetCharactor(string charName)
    {
        GameObject resultGO = null;
        
        if(!string.IsNullOrEmpty(charName))
        {
            // Trailing underscores are stripped and exactly one is added back, so "Npc__" and
            // "Npc" both become "Npc_", which matches "Npc_01" but not "Npc2".
            string targetystr = charName.Trim().TrimEnd('_') + "_";

            var charGOs = GlobalVariables.Instance.GetVariable("CharGOs") as SharedGameObjectList;
            if(charGOs != null && charGOs.Value.Count > 0)
            {
                for (int i = 0,length = charGOs.Value.Count; i < length; ++i )
                {
                    var go = charGOs.Value[i];
                    if(go != null && go.activeInHierarchy && go.name.StartsWith(targetystr))
                    {
                        resultGO = go;
                        break;
                    }
                }
            }
        }
        return resultGO;
    }

    public static GameObject GetCharGameObjectByName(string charName, bool fuzzMode = false)
    {
        if (string.IsNullOrEmpty(charName))
        {
            return null;
        }
        var charGOs = GlobalVariables.Instance.GetVariable("CharGOs") as SharedGameObjectList;
        if (charGOs == null)
        {
            return null;
        }
        var objectList = charGOs.Value;
        if (Utils.CollectionIsNullOrEmpty(objectList))
        {
            return null;
        }
        // Unlike GetCharactor, no underscore is appended here, so the key "Npc" also matches an
        // object named "Npc2".
        string keyString = charName.Trim().TrimEnd('_');
        for (int i = 0, length = objectList.Count; i < length; ++i)
        {
            var go = objectList[i];
            if (go == null)
            {
                continue;
            }
            if (!go.activeInHierarchy)
            {
                continue;
            }
            string goname = go.name;
            // With fuzzMode the name must start with the key; by default the key may appear
            // anywhere in the name, so "Npc" also matches "BigNpc_1".
            if (fuzzMode)
            {
                if (!goname.StartsWith(keyString))
                {
                    continue;
                }
                return go;
            }
            else
            {
                if (!goname.Contains(keyString))
                {
                    continue;
                }
                return go;
            }
        }

        return null;
    }
}
