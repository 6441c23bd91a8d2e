// Stand-in for ILRuntime's ILRuntime.CLR.TypeSystem.ILType: a class of the hot-fix DLL. This
// build loads no hot-fix DLL, so the AppDomain never holds one; the lookups are kept for callers.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.CLR.TypeSystem
{
    public class ILType : IType
    {
        string fullName;
        List<ILMethod> methods = new List<ILMethod>();

        public Type TypeForCLR
        {
            get { return typeof(ILTypeInstance); }
        }

        public string FullName
        {
            get { return fullName; }
        }

        public IMethod GetMethod(string name, int paramCount, bool declaredOnly = false)
        {
            foreach (ILMethod m in methods)
            {
                if (m.Name == name && m.ParameterCount == paramCount)
                    return m;
            }
            return null;
        }

        public IMethod GetMethod(string name, List<IType> param, IType[] genericArguments, IType returnType = null, bool declaredOnly = false)
        {
            int count = param == null ? 0 : param.Count;
            foreach (ILMethod m in methods)
            {
                if (m.Name != name || m.ParameterCount != count)
                    continue;
                bool match = true;
                for (int i = 0; i < count && match; i++)
                    match = m.Parameters[i] == param[i];
                if (match)
                    return m;
            }
            return null;
        }

        /// <summary>
        /// This class's override of method, matched by name and parameter types, or null.
        /// </summary>
        public IMethod GetVirtualMethod(IMethod method)
        {
            return GetMethod(method.Name, method.Parameters, null);
        }

        public IMethod GetConstructor(List<IType> param)
        {
            return GetMethod(".ctor", param, null);
        }
    }
}
