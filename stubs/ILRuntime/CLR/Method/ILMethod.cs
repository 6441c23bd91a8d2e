// Stand-in for ILRuntime's ILRuntime.CLR.Method.ILMethod: a method of a hot-fix class. This build
// loads no hot-fix DLL, so none is ever made; the type is kept for the callers' type checks.
using System.Collections.Generic;
using ILRuntime.CLR.TypeSystem;

namespace ILRuntime.CLR.Method
{
    public class ILMethod : IMethod
    {
        string name;
        ILType declaringType;
        List<IType> parameters;
        bool isStatic;

        internal ILMethod(string name, ILType declaringType, List<IType> parameters, bool isStatic)
        {
            this.name = name;
            this.declaringType = declaringType;
            this.parameters = parameters;
            this.isStatic = isStatic;
        }

        public string Name
        {
            get { return name; }
        }

        public int ParameterCount
        {
            get { return parameters.Count; }
        }

        public bool HasThis
        {
            get { return !isStatic; }
        }

        public bool IsStatic
        {
            get { return isStatic; }
        }

        public bool IsConstructor
        {
            get { return name == ".ctor"; }
        }

        public IType DeclearingType
        {
            get { return declaringType; }
        }

        public List<IType> Parameters
        {
            get { return parameters; }
        }

        public override string ToString()
        {
            return declaringType.FullName + "." + name;
        }
    }
}
