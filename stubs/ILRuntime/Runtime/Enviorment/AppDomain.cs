// Stand-in for ILRuntime's ILRuntime.Runtime.Enviorment.AppDomain: keeps the types, redirections,
// field accessors, adaptors and delegates registered on it. It loads no hot-fix DLL (the DLL is
// encrypted and not part of this build), so it holds no hot-fix types and interprets nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Debugger;

namespace ILRuntime.Runtime.Enviorment
{
    public class AppDomain
    {
        Dictionary<string, IType> mapType = new Dictionary<string, IType>();
        Dictionary<Type, IType> clrTypeMapping = new Dictionary<Type, IType>();
        Dictionary<MethodBase, CLRRedirectionDelegate> redirectMap = new Dictionary<MethodBase, CLRRedirectionDelegate>();
        Dictionary<FieldInfo, CLRFieldGetterDelegate> fieldGetterMap = new Dictionary<FieldInfo, CLRFieldGetterDelegate>();
        Dictionary<FieldInfo, CLRFieldSetterDelegate> fieldSetterMap = new Dictionary<FieldInfo, CLRFieldSetterDelegate>();
        Dictionary<Type, CLRMemberwiseCloneDelegate> memberwiseCloneMap = new Dictionary<Type, CLRMemberwiseCloneDelegate>();
        Dictionary<Type, CLRCreateDefaultInstanceDelegate> createDefaultInstanceMap = new Dictionary<Type, CLRCreateDefaultInstanceDelegate>();
        Dictionary<Type, CrossBindingAdaptor> crossAdaptors = new Dictionary<Type, CrossBindingAdaptor>();

        public AppDomain()
        {
            DelegateManager = new DelegateManager();
            DebugService = new DebugService();
            ObjectType = GetType(typeof(object));
        }

        public DelegateManager DelegateManager { get; private set; }

        public DebugService DebugService { get; private set; }

        public IType ObjectType { get; private set; }

        /// <summary>
        /// Every type the domain knows by full name: hot-fix types and the host types asked for.
        /// </summary>
        public Dictionary<string, IType> LoadedTypes
        {
            get { return mapType; }
        }

        internal Dictionary<MethodBase, CLRRedirectionDelegate> RedirectMap
        {
            get { return redirectMap; }
        }

        /// <summary>
        /// Would read the hot-fix assembly from stream. This build carries no interpreter, so
        /// nothing is read and no hot-fix type is added.
        /// </summary>
        public void LoadAssembly(Stream stream, Stream symbol, object symbolReader)
        {
        }

        public IType GetType(string fullname)
        {
            IType res;
            if (mapType.TryGetValue(fullname, out res))
                return res;
            Type t = Type.GetType(fullname);
            if (t == null)
                return null;
            res = GetType(t);
            mapType[fullname] = res;
            return res;
        }

        public IType GetType(Type t)
        {
            IType res;
            if (clrTypeMapping.TryGetValue(t, out res))
                return res;
            res = new CLRType(t, this);
            clrTypeMapping[t] = res;
            if (t.FullName != null)
                mapType[t.FullName] = res;
            return res;
        }

        /// <summary>
        /// Calls the static or instance method of the named type that takes p.Length arguments.
        /// Null when the type or method is unknown.
        /// </summary>
        public object Invoke(string type, string method, object instance, params object[] p)
        {
            IType t = GetType(type);
            if (t == null)
                return null;
            IMethod m = t.GetMethod(method, p != null ? p.Length : 0);
            if (m == null)
                return null;
            if (p != null)
            {
                for (int i = 0; i < p.Length; i++)
                {
                    if (p[i] == null)
                        throw new ArgumentNullException("Parameter " + i + " of " + type + "." + method + " is null");
                }
            }
            return Invoke(m, instance, p);
        }

        /// <summary>
        /// Runs a hot-fix method; host methods are not run through here and give null. No hot-fix
        /// method exists in this build, so running one is not supported.
        /// </summary>
        public object Invoke(IMethod m, object instance, params object[] p)
        {
            if (m is ILMethod)
                throw new NotSupportedException("Hot-fix code is not loaded in this build: " + m);
            return null;
        }

        public void RegisterCLRMethodRedirection(MethodBase mi, CLRRedirectionDelegate func)
        {
            if (mi == null)
                return;
            if (!redirectMap.ContainsKey(mi))
                redirectMap[mi] = func;
        }

        public void RegisterCLRFieldGetter(FieldInfo f, CLRFieldGetterDelegate getter)
        {
            if (f == null)
                return;
            if (!fieldGetterMap.ContainsKey(f))
                fieldGetterMap[f] = getter;
        }

        public void RegisterCLRFieldSetter(FieldInfo f, CLRFieldSetterDelegate setter)
        {
            if (f == null)
                return;
            if (!fieldSetterMap.ContainsKey(f))
                fieldSetterMap[f] = setter;
        }

        public void RegisterCLRMemberwiseClone(Type t, CLRMemberwiseCloneDelegate memberwiseClone)
        {
            if (t == null)
                return;
            if (!memberwiseCloneMap.ContainsKey(t))
                memberwiseCloneMap[t] = memberwiseClone;
        }

        public void RegisterCLRCreateDefaultInstance(Type t, CLRCreateDefaultInstanceDelegate createDefaultInstance)
        {
            if (t == null)
                return;
            if (!createDefaultInstanceMap.ContainsKey(t))
                createDefaultInstanceMap[t] = createDefaultInstance;
        }

        /// <summary>
        /// Registers adaptor for its base class and interfaces; a second adaptor for the same
        /// host type is an error.
        /// </summary>
        public void RegisterCrossBindingAdaptor(CrossBindingAdaptor adaptor)
        {
            List<Type> bases = new List<Type>();
            if (adaptor.BaseCLRType != null)
                bases.Add(adaptor.BaseCLRType);
            if (adaptor.BaseCLRTypes != null)
                bases.AddRange(adaptor.BaseCLRTypes);
            foreach (Type bType in bases)
            {
                if (crossAdaptors.ContainsKey(bType))
                    throw new Exception("Crossbinding Adapter for " + bType.FullName + " is already added.");
                crossAdaptors[bType] = adaptor;
            }
            GetType(adaptor.AdaptorType);
        }
    }
}
