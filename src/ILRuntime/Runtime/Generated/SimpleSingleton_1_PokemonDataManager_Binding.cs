/*
 * Lets interpreted script code read SimpleSingleton<PokemonDataManager>.Instance through a direct
 * native call instead of reflective invocation. Register must run on the AppDomain before scripts
 * call the getter. It looks up get_Instance and maps it to get_Instance_0. The interpreter then
 * calls that method with its own evaluation stack, and the method pushes the singleton back as the
 * call's result.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ILRuntime.Runtime.Enviorment;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    internal class SimpleSingleton_1_PokemonDataManager_Binding
    {
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate _c1;
        public SimpleSingleton_1_PokemonDataManager_Binding()
        {
        }
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The cast value 30 combines the BindingFlags DeclaredOnly, Instance, Static and
            // Public. The lookup therefore finds the public static getter only when it is declared
            // on SimpleSingleton<PokemonDataManager> itself, not inherited.
            System.Reflection.BindingFlags flag = ((System.Reflection.BindingFlags)(30));
            System.Reflection.MethodBase method;
            System.Type[] args;
            System.Type type = typeof(SimpleSingleton<PokemonDataManager>);
            args = new System.Type[0];
            method = type.GetMethod("get_Instance", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Instance_0);
        }
        unsafe static private ILRuntime.Runtime.Stack.StackObject* get_Instance_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The getter is static and takes no arguments, so no slot is consumed. The return
            // value is written at the current stack top, offset 0.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            PokemonDataManager result_of_this_method = SimpleSingleton<PokemonDataManager>.Instance;
            object obj_result_of_this_method = result_of_this_method;
            // An adaptor that wraps an interpreted object is unwrapped to its ILInstance, so
            // script code gets back its own object and not the native wrapper. Any other value,
            // null included, takes the plain push below.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
