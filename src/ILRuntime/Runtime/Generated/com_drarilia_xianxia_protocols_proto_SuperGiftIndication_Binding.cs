/*
 * Binds the parameterless superGift getter of SuperGiftIndication to a native handler, so
 * interpreted code can read that member. The handler swaps the indication object on top of the
 * stack for the superGift value, after unwrapping a script-side instance from its adaptor if there
 * is one.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_SuperGiftIndication_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.SuperGiftIndication);
            args = new Type[]{};
            method = type.GetMethod("get_superGift", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_superGift_0);

        }


        static StackObject* get_superGift_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The target at __esp - 1 is also where the result is written, so the call leaves the
            // stack height unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A null indication makes the member read below throw NullReferenceException.
            com.drarilia.xianxia.protocols.proto.SuperGiftIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SuperGiftIndication)typeof(com.drarilia.xianxia.protocols.proto.SuperGiftIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.superGift;

            object obj_result_of_this_method = result_of_this_method;
            // If the value is a CrossBindingAdaptorType, its ILInstance is pushed so that script
            // code gets back its own object.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Otherwise the value, including null, is pushed as it is.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
