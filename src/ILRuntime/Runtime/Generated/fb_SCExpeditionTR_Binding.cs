/*
 * Lets interpreted code read the one parameterless getter of fb.SCExpeditionTR, get_shopinfo.
 * Register pairs it with a handler that replaces the instance in the top stack slot with shopinfo,
 * pushed through __mStack.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class fb_SCExpeditionTR_Binding
    {

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate shopInfoRedirection;

        public fb_SCExpeditionTR_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain  app)
        {
            BindingFlags lPF = BindingFlags.DeclaredOnly | BindingFlags.Instance |
                BindingFlags.Static | BindingFlags.Public;
            MethodBase mB;
            Type[] lIT;
            Type lTT = typeof(fb.SCExpeditionTR);
            lIT = new Type[]{};
            // The lookup matches a public, declared, parameterless method named exactly
            // get_shopinfo.
            mB = lTT.GetMethod("get_shopinfo", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_shopinfo_0);
        }

        static ILRuntime.Runtime.Stack.StackObject* get_shopinfo_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The result is written into the instance's slot, since the instance is the only
            // argument.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCExpeditionTR instance_of_this_method = (fb.SCExpeditionTR)typeof(fb.SCExpeditionTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.shopinfo;
            // PushObject stores shopinfo with boxing off, and its return value is the new stack
            // top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }


    }
}
