/*
 * Routes script calls to the native SimpleSingleton<RedManager>.Instance getter. Register has to
 * be called on the AppDomain first. It finds get_Instance by reflection once and registers
 * get_Instance_0 as its redirection, so later script calls skip reflection. get_Instance_0 reads
 * the singleton and writes it into the interpreter's stack as the call result.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ILRuntime.Runtime.Enviorment;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    internal class SimpleSingleton_1_RedManager_Binding
    {
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate _c1;
        public SimpleSingleton_1_RedManager_Binding()
        {
        }
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // BindingFlags 30 is DeclaredOnly | Instance | Static | Public, so inherited members
            // of SimpleSingleton<RedManager> are not searched.
            System.Reflection.BindingFlags flag = ((System.Reflection.BindingFlags)(30));
            System.Reflection.MethodBase method;
            System.Type[] args;
            System.Type type = typeof(SimpleSingleton<RedManager>);
            args = new System.Type[0];
            method = type.GetMethod("get_Instance", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Instance_0);
        }
        unsafe static private ILRuntime.Runtime.Stack.StackObject* get_Instance_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Offset 0 because the static getter has no parameters on the stack, so the result
            // lands at the current top.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            RedManager result_of_this_method = SimpleSingleton<RedManager>.Instance;
            object obj_result_of_this_method = result_of_this_method;
            // Adaptor instances are unwrapped to ILInstance so the script sees the interpreted
            // object it created. Plain native objects and null go to the final push.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
