/*
 * Lets interpreted ILRuntime code read AwardIndication.awardList through a direct handler.
 * Register binds that single parameterless getter. The handler swaps the instance on the stack for
 * the list reference, unwrapping a cross-binding adaptor if one comes back.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_AwardIndication_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.AwardIndication);
            args = new Type[]{};
            method = type.GetMethod("get_awardList", flag, null, args, null);
            // Only this one getter is redirected for AwardIndication, so other members of the type
            // take the interpreter's ordinary path.
            app.RegisterCLRMethodRedirection(method, get_awardList_0);

        }

        /// <summary>
        /// Pops the AwardIndication instance, frees its slot, and pushes the awardList value as an
        /// object reference into the freed slot.
        /// </summary>
        static StackObject* get_awardList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AwardIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.AwardIndication)typeof(com.drarilia.xianxia.protocols.proto.AwardIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.awardList;
    object obj_result_of_this_method = result_of_this_method;
    // An adaptor result is replaced by the interpreted instance it wraps, so interpreted code sees
    // its own object. A null list skips this test and is pushed as null.
    if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
    {    
        return ILIntepreter.PushObject(__ret,__mStack,((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
    }
    return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
