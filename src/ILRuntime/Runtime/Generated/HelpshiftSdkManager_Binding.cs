/*
 * Lets ILRuntime-interpreted code call HelpshiftSdkManager.ShowFAQs by redirecting that method to
 * a hand-written stub. Register binds the stub, and the stub pops the instance from the
 * interpreter stack and makes the call.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    unsafe class HelpshiftSdkManager_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(HelpshiftSdkManager);
            args = new Type[]{};
            // The empty args array picks the overload of ShowFAQs that takes no parameters.
            method = type.GetMethod("ShowFAQs", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ShowFAQs_0);


        }


        static StackObject* ShowFAQs_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result slot is the slot the instance occupied. Because ShowFAQs returns nothing,
            // returning this pointer leaves the instance popped off the stack.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HelpshiftSdkManager instance_of_this_method = (HelpshiftSdkManager)typeof(HelpshiftSdkManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before the call, after the instance has been read out into a
            // local.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ShowFAQs();

            return __ret;
        }


    }
}
