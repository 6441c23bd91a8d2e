/*
 * Binds UIWindowSkillLvUP.RegistEvent(System.Action) for interpreted code. Register resolves the
 * overload that takes a single Action and maps it to RegistEvent_0. That handler takes the
 * callback and the instance off the interpreter stack, releases both slots and calls RegistEvent
 * on the host object.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class UIWindowSkillLvUP_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(UIWindowSkillLvUP);
            args = new Type[]{typeof(System.Action)};
            method = type.GetMethod("RegistEvent", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RegistEvent_0);

        }

        static StackObject* RegistEvent_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The frame holds the instance at esp-2 and the callback at esp-1. RegistEvent returns
            // nothing, so the handler hands back esp minus 2 and the caller's stack shrinks by
            // both slots.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The callback is read and its slot freed before the instance is read, working from
            // the top of the stack down.
            System.Action callback = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            UIWindowSkillLvUP instance_of_this_method = (UIWindowSkillLvUP)typeof(UIWindowSkillLvUP).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.RegistEvent(callback);

            return __ret;
        }


    }
}
