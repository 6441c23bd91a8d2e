/*
 * Lets scripts read SimpleSingleton<UpdateTipControl>.Instance without reflection on each call.
 * Register, run once on the AppDomain before scripts use the getter, resolves get_Instance and
 * maps it to get_Instance_0. The interpreter hands get_Instance_0 its stack pointer, and the
 * method returns the new top after pushing the singleton as the result.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ILRuntime.Runtime.Enviorment;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    internal class SimpleSingleton_1_UpdateTipControl_Binding
    {
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate _c1;
        public SimpleSingleton_1_UpdateTipControl_Binding()
        {
        }
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // 30 combines DeclaredOnly, Instance, Static and Public. A getter inherited from a
            // base type would not be matched.
            System.Reflection.BindingFlags flag = ((System.Reflection.BindingFlags)(30));
            System.Reflection.MethodBase method;
            System.Type[] args;
            System.Type type = typeof(SimpleSingleton<UpdateTipControl>);
            args = new System.Type[0];
            method = type.GetMethod("get_Instance", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Instance_0);
        }
        unsafe static private ILRuntime.Runtime.Stack.StackObject* get_Instance_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The static getter consumes no stack slots, so the return value goes to the current
            // top.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            UpdateTipControl result_of_this_method = SimpleSingleton<UpdateTipControl>.Instance;
            object obj_result_of_this_method = result_of_this_method;
            // Unwraps a cross-binding adaptor to its ILInstance, so the script receives the
            // interpreted object it knows. Anything else, null included, is pushed directly.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
