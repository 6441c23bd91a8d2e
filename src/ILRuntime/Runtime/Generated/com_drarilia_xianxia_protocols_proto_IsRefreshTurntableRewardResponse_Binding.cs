/*
 * Lets script code read allRewardIdList from an IsRefreshTurntableRewardResponse through a direct
 * handler instead of reflection. Register finds the parameterless getter and ties it to
 * get_allRewardIdList_0 on the AppDomain. The handler pops the response object, reads the property
 * and pushes the value back into the same slot, so the stack depth stays the same.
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
    unsafe class com_drarilia_xianxia_protocols_proto_IsRefreshTurntableRewardResponse_Binding
    {
        static CLRRedirectionDelegate allRewardIdListRedirection;

        public com_drarilia_xianxia_protocols_proto_IsRefreshTurntableRewardResponse_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = (BindingFlags)(30);
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardResponse);
            args = new Type[]{};
            method = type.GetMethod("get_allRewardIdList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_allRewardIdList_0);
        }

        static StackObject* get_allRewardIdList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance is the only argument, so its slot doubles as the return slot: one value
            // is popped and one is pushed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardResponse)typeof(com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot's managed-stack entry is freed before PushObject refills the same slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.allRewardIdList;

            object obj_result_of_this_method = result_of_this_method;
            // If the value is an adaptor wrapping an object created in script code, the wrapped
            // ILInstance is pushed so scripts get back their own object; any other value, null
            // included, is pushed as it is.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
