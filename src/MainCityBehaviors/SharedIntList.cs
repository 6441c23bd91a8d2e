using System;
using System.Collections.Generic;
using BehaviorDesigner.Runtime;

namespace MainCityBehaviors
{
    /// <summary>
    /// Shared variable that holds a list of ints for the main-city behaviour trees.
    /// </summary>
    [Serializable]
    public class SharedIntList : SharedVariable<List<int>>
    {
        public static implicit operator SharedIntList(List<int> value) { return new SharedIntList { mValue = value }; }
    }
}
