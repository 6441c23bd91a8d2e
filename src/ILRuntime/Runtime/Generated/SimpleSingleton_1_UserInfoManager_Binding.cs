/*
 * Gives interpreted code native access to two members of SimpleSingleton<UserInfoManager>: the
 * static Instance getter and the instance method ClearData. Register must run on the AppDomain
 * before scripts use them. It resolves both members by reflection and registers get_Instance_0 and
 * ClearData_1 as their redirections. A script typically gets the singleton through the first, then
 * passes it back as the receiver of the second. ClearData_1 pops that receiver from the
 * interpreter stack, calls ClearData on it, and leaves no return value.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Enviorment;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    internal class SimpleSingleton_1_UserInfoManager_Binding
    {
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate _c1;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate _c2;
        public SimpleSingleton_1_UserInfoManager_Binding()
        {
        }
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // 30 is DeclaredOnly | Instance | Static | Public. It covers both the static getter
            // and the public instance method ClearData, but only when they are declared on this
            // exact type.
            System.Reflection.BindingFlags flag = ((System.Reflection.BindingFlags)(30));
            System.Reflection.MethodBase method;
            System.Type[] args;
            System.Type type = typeof(SimpleSingleton<UserInfoManager>);
            args = new System.Type[0];
            method = type.GetMethod("get_Instance", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Instance_0);

            args = new System.Type[0];
            method = type.GetMethod("ClearData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ClearData_1);
        }
        unsafe static private ILRuntime.Runtime.Stack.StackObject* get_Instance_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // No arguments, so the result is written at the current stack top.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            UserInfoManager result_of_this_method = SimpleSingleton<UserInfoManager>.Instance;
            object obj_result_of_this_method = result_of_this_method;
            // Adaptors are unwrapped to the interpreted ILInstance before being handed back to the
            // script. All other values, including null, are pushed as they are.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Calls ClearData on the receiver object found on the interpreter stack. The receiver is
        /// the only argument, so it sits one slot below __esp.
        /// </summary>
        unsafe static private ILRuntime.Runtime.Stack.StackObject* ClearData_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The return pointer is one slot down, onto the receiver's slot. Because ClearData
            // returns void, handing this pointer back simply drops the receiver from the stack.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The stack slot is turned into an object, passed through CheckCLRTypes for
            // SimpleSingleton<UserInfoManager>, and then cast. A receiver of another type fails at
            // the cast before ClearData runs.
            SimpleSingleton<UserInfoManager> instance_of_this_method = (SimpleSingleton<UserInfoManager>)typeof(SimpleSingleton<UserInfoManager>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before the call, since the receiver reference is already held in a
            // local.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ClearData();

            // Nothing is pushed, because ClearData has no result.
            return __ret;
        }
    }
}
