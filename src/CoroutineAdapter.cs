/*
 * Wraps an ILRuntime script instance so host code can drive it as an enumerator: CreateCLRInstance
 * builds an Adaptor around the instance, and every member of the Adaptor goes through Call, which
 * finds the script method of that name with no parameters and invokes it in the given app domain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;

/// <summary>
/// Lets script iterator methods run as host coroutines: the host IEnumerator calls forward to the
/// script object's MoveNext, Current, Reset and Dispose.
/// </summary>
public class CoroutineAdapter : CrossBindingAdaptor
{
    public override Type BaseCLRType
    {
        get { return typeof(IEnumerator<object>); }
    }

    public override Type[] BaseCLRTypes
    {
        // Host code holding the non-generic IEnumerator or IDisposable also gets the Adaptor.
        get { return new Type[] { typeof(IEnumerator), typeof(IDisposable) }; }
    }

    public override Type AdaptorType
    {
        get { return typeof(Adaptor); }
    }

    public override object CreateCLRInstance(ILRuntime.Runtime.Enviorment.AppDomain appdomain, ILTypeInstance instance)
    {
        return new Adaptor(appdomain, instance);
    }

    class Adaptor : IEnumerator<object>, IEnumerator, IDisposable, CrossBindingAdaptorType
    {
        ILTypeInstance instance;
        ILRuntime.Runtime.Enviorment.AppDomain appdomain;
        Dictionary<string, IMethod> methods = new Dictionary<string, IMethod>();

        public Adaptor(ILRuntime.Runtime.Enviorment.AppDomain appdomain, ILTypeInstance instance)
        {
            this.appdomain = appdomain;
            this.instance = instance;
        }

        public ILTypeInstance ILInstance { get { return instance; } }

        /// <summary>
        /// Calls the script method; a method the script class lacks gives null. Lookups are kept.
        /// </summary>
        object Call(string name)
        {
            IMethod method;
            if (!methods.TryGetValue(name, out method))
            {
                // A null result is cached as well, so a method the script lacks is not searched
                // for again.
                method = instance.Type.GetMethod(name, 0);
                methods.Add(name, method);
            }
            return method == null ? null : appdomain.Invoke(method, instance, null);
        }

        public object Current
        {
            // The script's Current property is reached through its getter's method name,
            // get_Current.
            get { return Call("get_Current"); }
        }

        public bool MoveNext()
        {
            object res = Call("MoveNext");
            // A script without MoveNext gives null here, which ends the iteration as false.
            return res != null && (bool)res;
        }

        public void Reset()
        {
            Call("Reset");
        }

        public void Dispose()
        {
            Call("Dispose");
        }
    }
}
