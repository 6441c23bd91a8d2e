// Stand-in for ILRuntime's ILRuntime.CLR.TypeSystem.CLRType: a host type seen through
// System.Reflection, handing out CLRMethod wrappers for its methods and constructors.
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;

namespace ILRuntime.CLR.TypeSystem
{
    /// <summary>
    /// Wraps one reflected host type and answers method and constructor lookups by scanning its
    /// public and non-public, instance and static members, caching one CLRMethod per MethodBase so
    /// repeated lookups give the same wrapper. The name-and-count lookup returns whichever overload
    /// reflection lists first. The typed lookup needs exact parameter type equality, closes a
    /// generic definition of matching arity with the given arguments, skips open generics
    /// otherwise, and can also require a return type. Null means no match.
    /// </summary>
    public class CLRType : IType
    {
        const BindingFlags MemberFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        Type clrType;
        ILRuntime.Runtime.Enviorment.AppDomain appdomain;
        Dictionary<MethodBase, CLRMethod> wrappers = new Dictionary<MethodBase, CLRMethod>();

        public CLRType(Type clrType, ILRuntime.Runtime.Enviorment.AppDomain appdomain)
        {
            this.clrType = clrType;
            this.appdomain = appdomain;
        }

        public Type TypeForCLR
        {
            get { return clrType; }
        }

        CLRMethod Wrap(MethodBase mb)
        {
            CLRMethod res;
            if (!wrappers.TryGetValue(mb, out res))
            {
                res = new CLRMethod(mb, appdomain);
                wrappers[mb] = res;
            }
            return res;
        }

        IEnumerable<MethodInfo> MethodsNamed(string name, bool declaredOnly)
        {
            foreach (MethodInfo mi in clrType.GetMethods(MemberFlags))
            {
                if (mi.Name == name && (!declaredOnly || mi.DeclaringType == clrType))
                    yield return mi;
            }
        }

        static bool ParametersMatch(ParameterInfo[] pis, List<IType> param)
        {
            int count = param == null ? 0 : param.Count;
            if (pis.Length != count)
                return false;
            for (int i = 0; i < count; i++)
            {
                if (pis[i].ParameterType != param[i].TypeForCLR)
                    return false;
            }
            return true;
        }

        public IMethod GetMethod(string name, int paramCount, bool declaredOnly = false)
        {
            foreach (MethodInfo mi in MethodsNamed(name, declaredOnly))
            {
                if (mi.GetParameters().Length == paramCount)
                    return Wrap(mi);
            }
            return null;
        }

        /// <summary>
        /// The method with this name and exactly these parameter types; with generic arguments,
        /// the generic method of that arity made with them. Null when there is none.
        /// </summary>
        public IMethod GetMethod(string name, List<IType> param, IType[] genericArguments, IType returnType = null, bool declaredOnly = false)
        {
            foreach (MethodInfo def in MethodsNamed(name, declaredOnly))
            {
                MethodInfo mi = def;
                if (genericArguments != null && genericArguments.Length > 0)
                {
                    if (!def.IsGenericMethodDefinition || def.GetGenericArguments().Length != genericArguments.Length)
                        continue;
                    Type[] args = new Type[genericArguments.Length];
                    for (int i = 0; i < args.Length; i++)
                        args[i] = genericArguments[i].TypeForCLR;
                    try
                    {
                        mi = def.MakeGenericMethod(args);
                    }
                    catch (ArgumentException)
                    {
                        continue;
                    }
                }
                else if (def.IsGenericMethodDefinition)
                    continue;
                if (!ParametersMatch(mi.GetParameters(), param))
                    continue;
                if (returnType != null && mi.ReturnType != returnType.TypeForCLR)
                    continue;
                return Wrap(mi);
            }
            return null;
        }

        public IMethod GetConstructor(List<IType> param)
        {
            foreach (ConstructorInfo ci in clrType.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (ParametersMatch(ci.GetParameters(), param))
                    return Wrap(ci);
            }
            return null;
        }

        public override string ToString()
        {
            return clrType.ToString();
        }
    }
}
