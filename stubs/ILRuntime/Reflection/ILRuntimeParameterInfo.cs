// Stand-in for ILRuntime's ILRuntime.Reflection namespace, which 89 generated binding files
// import: its ILRuntimeParameterInfo, a parameter of a method as System.Reflection shows it.
using System.Reflection;

namespace ILRuntime.Reflection
{
    public class ILRuntimeParameterInfo : ParameterInfo
    {
    }
}
