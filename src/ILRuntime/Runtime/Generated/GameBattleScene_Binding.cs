/*
 * Redirects the static GameBattleScene.Instance getter for interpreted code. It resolves the
 * getter by its accessor name, get_Instance, with no parameters and pushes the returned object
 * onto the interpreter stack.
 */
namespace ILRuntime.Runtime.Generated
{
    using global::ILRuntime.CLR.Method;
    using global::ILRuntime.CLR.Utils;
    using global::ILRuntime.Runtime.Enviorment;
    using AppDomain = global::ILRuntime.Runtime.Enviorment.AppDomain;
    using global::ILRuntime.Runtime.Intepreter;
    using global::ILRuntime.Runtime.Stack;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using global::ILRuntime.Runtime;

    internal class GameBattleScene_Binding
    {
        public GameBattleScene_Binding()
        {
        }

        public unsafe static void Register(AppDomain app)
        {
            BindingFlags flag = (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
            MethodBase method;
            Type[] argsType;
            Type type = typeof(global::GameBattleScene);
            argsType = new Type[0];
            method = type.GetMethod("get_Instance", flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, get_Instance_0);
        }

        static unsafe StackObject* get_Instance_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // A static getter has no instance or arguments, so the result goes at the current top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = global::GameBattleScene.Instance;

            object obj_result_of_this_method = result_of_this_method;
            // When the value is an adaptor wrapping an interpreted object, the wrapped ILInstance
            // is pushed instead. Interpreted code then receives its own object rather than the
            // native adaptor around it.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
