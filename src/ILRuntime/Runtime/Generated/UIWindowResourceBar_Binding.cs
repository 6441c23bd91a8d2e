/*
 * Routes interpreted calls to UIWindowResourceBar.DoOnShowqwe(object) through a direct handler.
 * Register finds the overload whose single parameter is System.Object. DoOnShowqwe_0 takes the
 * argument and the instance off the stack, frees their slots and makes the call.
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
    unsafe class UIWindowResourceBar_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(UIWindowResourceBar);
            args = new Type[]{typeof(System.Object)};
            method = type.GetMethod("DoOnShowqwe", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, DoOnShowqwe_0);
        }

        static StackObject* DoOnShowqwe_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The frame has two slots, the instance at esp-2 and data at esp-1. Nothing is
            // returned, so handing back esp minus 2 removes both.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The parameter is typed object, so the cast after the type check accepts any
            // reference the stack slot yields.
            System.Object data = (System.Object)typeof(System.Object).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            UIWindowResourceBar instance_of_this_method = (UIWindowResourceBar)typeof(UIWindowResourceBar).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.DoOnShowqwe(data);

            return __ret;
        }



    }
}
