// Stand-in for ILRuntime's ILRuntime.Runtime.Enviorment.DelegateManager: keeps the delegate
// signatures hot-fix code may hand to the host and the convertors to host delegate types.
using System;
using System.Collections.Generic;

namespace ILRuntime.Runtime.Enviorment
{
    public class DelegateManager
    {
        List<Type> methods = new List<Type>();
        List<Type> functions = new List<Type>();
        Dictionary<Type, Func<Delegate, Delegate>> clrDelegates = new Dictionary<Type, Func<Delegate, Delegate>>();

        static Delegate DefaultConverter(Delegate dele)
        {
            return dele;
        }

        void AddMethod(Type actionType)
        {
            methods.Add(actionType);
            clrDelegates[actionType] = DefaultConverter;
        }

        void AddFunction(Type funcType)
        {
            functions.Add(funcType);
            clrDelegates[funcType] = DefaultConverter;
        }

        public void RegisterMethodDelegate<T1>()
        {
            AddMethod(typeof(Action<T1>));
        }

        public void RegisterMethodDelegate<T1, T2>()
        {
            AddMethod(typeof(Action<T1, T2>));
        }

        public void RegisterMethodDelegate<T1, T2, T3>()
        {
            AddMethod(typeof(Action<T1, T2, T3>));
        }

        public void RegisterFunctionDelegate<T1, TResult>()
        {
            AddFunction(typeof(Func<T1, TResult>));
        }

        public void RegisterFunctionDelegate<T1, T2, TResult>()
        {
            AddFunction(typeof(Func<T1, T2, TResult>));
        }

        /// <summary>
        /// Registers how a script-side Action or Func becomes a delegate of host type T.
        /// </summary>
        public void RegisterDelegateConvertor<T>(Func<Delegate, Delegate> action)
        {
            Type type = typeof(T);
            if (!type.IsSubclassOf(typeof(Delegate)))
                throw new NotSupportedException(type.FullName + " is not a delegate type");
            clrDelegates[type] = action;
        }
    }
}
