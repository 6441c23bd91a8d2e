/*
 * Wraps a BaseMainCityChar and a list of them as serializable shared variables; each implicit
 * conversion builds a new wrapper holding the given value, so plain values can be assigned
 * directly.
 */
using System;
using System.Collections.Generic;
using MainCityAI;

namespace BehaviorDesigner.Runtime
{
    [Serializable]
    public class SharedBaseMainCityChar : SharedVariable<BaseMainCityChar>
    {
        public static implicit operator SharedBaseMainCityChar(BaseMainCityChar value) { return new SharedBaseMainCityChar { mValue = value }; }
    }
    [Serializable]
    public class SharedBaseMainCityCharList : SharedVariable<List<BaseMainCityChar>>
    {
        public static implicit operator SharedBaseMainCityCharList(List<BaseMainCityChar> value) { return new SharedBaseMainCityCharList { mValue = value }; }
    }
}
