// Stand-in for ILRuntime's ILRuntime.Reflection namespace, which 89 generated binding files
// import: its ILRuntimeParameterInfo, a parameter of a method as System.Reflection shows it.
using System;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;

namespace ILRuntime.Reflection
{
    public class ILRuntimeParameterInfo : ParameterInfo
    {
        IType type;

        public ILRuntimeParameterInfo(string name, IType type, MemberInfo member, int position)
        {
            NameImpl = name;
            this.type = type;
            MemberImpl = member;
            PositionImpl = position;
        }

        public IType IType
        {
            get { return type; }
        }

        public override Type ParameterType
        {
            get { return type.ReflectionType; }
        }
    }
}
