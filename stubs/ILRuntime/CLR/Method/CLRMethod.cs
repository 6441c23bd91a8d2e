// Stand-in for ILRuntime's ILRuntime.CLR.Method.CLRMethod: a host method or constructor seen
// through System.Reflection, with the redirection registered for it on the AppDomain.
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.CLR.Method
{
    public class CLRMethod : IMethod
    {
        MethodInfo def;
        ConstructorInfo cDef;
        ILRuntime.Runtime.Enviorment.AppDomain appdomain;
        List<IType> parameters;

        public CLRMethod(MethodBase method, ILRuntime.Runtime.Enviorment.AppDomain appdomain)
        {
            def = method as MethodInfo;
            cDef = method as ConstructorInfo;
            this.appdomain = appdomain;
        }

        MethodBase Base
        {
            get { return def != null ? (MethodBase)def : cDef; }
        }

        public MethodInfo MethodInfo
        {
            get { return def; }
        }

        public string Name
        {
            get { return Base.Name; }
        }

        public List<IType> Parameters
        {
            get
            {
                if (parameters == null)
                {
                    parameters = new List<IType>();
                    foreach (ParameterInfo pi in Base.GetParameters())
                        parameters.Add(appdomain.GetType(pi.ParameterType));
                }
                return parameters;
            }
        }

        /// <summary>
        /// The redirection registered on the AppDomain for this method (also for the generic
        /// definition of a generic method), or null.
        /// </summary>
        public CLRRedirectionDelegate Redirection
        {
            get
            {
                CLRRedirectionDelegate res;
                if (appdomain.RedirectMap.TryGetValue(Base, out res))
                    return res;
                if (def != null && def.IsGenericMethod && appdomain.RedirectMap.TryGetValue(def.GetGenericMethodDefinition(), out res))
                    return res;
                return null;
            }
        }

        public override string ToString()
        {
            return Base.ToString();
        }
    }
}
