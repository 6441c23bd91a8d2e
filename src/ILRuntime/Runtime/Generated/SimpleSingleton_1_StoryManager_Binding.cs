/*
 * Exposes SimpleSingleton<StoryManager>.Instance to interpreted code as a registered native
 * redirection. Register, called once per AppDomain before scripts run, binds the reflected
 * get_Instance to get_Instance_0. Each script call then goes straight to get_Instance_0. It reads
 * the static singleton and pushes it onto the interpreter stack as the returned value.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ILRuntime.Runtime.Enviorment;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    internal class SimpleSingleton_1_StoryManager_Binding
    {
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate _c1;
        public SimpleSingleton_1_StoryManager_Binding()
        {
        }
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // 30 is the BindingFlags set DeclaredOnly, Instance, Static and Public. Only members
            // declared directly on SimpleSingleton<StoryManager> match.
            System.Reflection.BindingFlags flag = ((System.Reflection.BindingFlags)(30));
            System.Reflection.MethodBase method;
            System.Type[] args;
            System.Type type = typeof(SimpleSingleton<StoryManager>);
            args = new System.Type[0];
            method = type.GetMethod("get_Instance", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Instance_0);
        }
        unsafe static private ILRuntime.Runtime.Stack.StackObject* get_Instance_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // No arguments and no this pointer, so the return slot is the current stack top
            // itself.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            StoryManager result_of_this_method = SimpleSingleton<StoryManager>.Instance;
            object obj_result_of_this_method = result_of_this_method;
            // For a cross-binding adaptor the wrapped ILInstance is pushed instead, so interpreted
            // code keeps working with its own object. Everything else, including null, is pushed
            // unchanged.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
