/*
 * Lets interpreted ILRuntime code call UIWindowGuideHand.SetGuideHandContent directly instead of
 * through reflection. Register looks up the overload that takes fb.SFGuideActionNewTR and
 * System.Action and maps it to SetGuideHandContent_0. That handler takes the instance and both
 * arguments off the interpreter stack, frees their slots and makes the real call.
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
    unsafe class UIWindowGuideHand_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(UIWindowGuideHand);
            args = new Type[]{typeof(fb.SFGuideActionNewTR), typeof(System.Action)};
            method = type.GetMethod("SetGuideHandContent", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetGuideHandContent_0);
        }

        static StackObject* SetGuideHandContent_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The frame holds three slots: the instance at esp-3, actionTR at esp-2 and helpDesc
            // at esp-1. The method returns nothing, so handing back esp minus 3 drops the whole
            // frame.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            // Arguments are read from the top of the stack down, last parameter first, and each
            // slot is freed once its value has been taken out.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Action helpDesc = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            fb.SFGuideActionNewTR actionTR = (fb.SFGuideActionNewTR)typeof(fb.SFGuideActionNewTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            UIWindowGuideHand instance_of_this_method = (UIWindowGuideHand)typeof(UIWindowGuideHand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetGuideHandContent(actionTR, helpDesc);

            return __ret;
        }



    }
}
