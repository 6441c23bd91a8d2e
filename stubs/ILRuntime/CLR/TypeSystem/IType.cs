// Stand-in for ILRuntime's ILRuntime.CLR.TypeSystem.IType: a type as the ILRuntime AppDomain
// knows it, either a host (CLR) type or a hot-fix (IL) type.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;

namespace ILRuntime.CLR.TypeSystem
{
    public interface IType
    {
        Type TypeForCLR { get; }

        IMethod GetMethod(string name, int paramCount, bool declaredOnly = false);

        IMethod GetMethod(string name, List<IType> param, IType[] genericArguments, IType returnType = null, bool declaredOnly = false);

        IMethod GetConstructor(List<IType> param);
    }
}
