// Stand-in for ILRuntime's ILRuntime.CLR.Method.IMethod: a method as the ILRuntime AppDomain
// knows it, either a host (CLR) method or a hot-fix (IL) method.
using System.Collections.Generic;
using ILRuntime.CLR.TypeSystem;

namespace ILRuntime.CLR.Method
{
    public interface IMethod
    {
        string Name { get; }

        List<IType> Parameters { get; }
    }
}
