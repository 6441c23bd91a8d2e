// Stand-in for ILRuntime's ILRuntime.CLR.Method.ILMethod: a method of a hot-fix class. This build
// loads no hot-fix DLL, so none is ever made; the type is kept for the callers' type checks.
using System.Collections.Generic;
using ILRuntime.CLR.TypeSystem;

namespace ILRuntime.CLR.Method
{
    public class ILMethod : IMethod
    {
        string name;
        List<IType> parameters;

        public string Name
        {
            get { return name; }
        }

        public int ParameterCount
        {
            get { return parameters.Count; }
        }

        public List<IType> Parameters
        {
            get { return parameters; }
        }
    }
}
