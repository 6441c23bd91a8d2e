using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using UnityEngine;

/// <summary>
/// Lets script classes derive from MonoBehaviour: the host component forwards the engine messages
/// it gets (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy) to the script
/// method of the same name, when the script class has one.
/// </summary>
public class MonoBehaviourAdapter : CrossBindingAdaptor
{
    public override Type BaseCLRType
    {
        get { return typeof(MonoBehaviour); }
    }

    public override Type AdaptorType
    {
        get { return typeof(Adaptor); }
    }

    public override object CreateCLRInstance(ILRuntime.Runtime.Enviorment.AppDomain appdomain, ILTypeInstance instance)
    {
        return new Adaptor(appdomain, instance);
    }

    public class Adaptor : MonoBehaviour, CrossBindingAdaptorType
    {
        ILTypeInstance instance;
        ILRuntime.Runtime.Enviorment.AppDomain appdomain;
        Dictionary<string, IMethod> methods = new Dictionary<string, IMethod>();

        public Adaptor()
        {
        }

        public Adaptor(ILRuntime.Runtime.Enviorment.AppDomain appdomain, ILTypeInstance instance)
        {
            this.appdomain = appdomain;
            this.instance = instance;
        }

        public ILTypeInstance ILInstance
        {
            get { return instance; }
            set { instance = value; }
        }

        public ILRuntime.Runtime.Enviorment.AppDomain AppDomain
        {
            get { return appdomain; }
            set { appdomain = value; }
        }

        /// <summary>
        /// Does nothing until the script object is set. Lookups are kept, a missing method too.
        /// </summary>
        void Call(string name)
        {
            if (instance == null)
                return;
            IMethod method;
            if (!methods.TryGetValue(name, out method))
            {
                method = instance.Type.GetMethod(name, 0);
                methods.Add(name, method);
            }
            if (method != null)
                appdomain.Invoke(method, instance, null);
        }

        void Awake() { Call("Awake"); }
        void OnEnable() { Call("OnEnable"); }
        void Start() { Call("Start"); }
        void Update() { Call("Update"); }
        void LateUpdate() { Call("LateUpdate"); }
        void OnDisable() { Call("OnDisable"); }
        void OnDestroy() { Call("OnDestroy"); }

        public override string ToString()
        {
            return instance == null ? base.ToString() : instance.ToString();
        }
    }
}
