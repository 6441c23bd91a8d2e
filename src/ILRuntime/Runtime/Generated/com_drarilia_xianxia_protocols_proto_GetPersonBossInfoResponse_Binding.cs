/*
 * Routes interpreted script calls to the two getters of GetPersonBossInfoResponse into direct
 * handlers. Register finds get_bossInfoList and get_nowClearanceNumber and registers a handler for
 * each in the app domain. Each handler takes the receiver from the top stack slot, reads the
 * property and puts the result in that same slot. bossInfoList is pushed as an object.
 * nowClearanceNumber is written inline as an Integer.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetPersonBossInfoResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to getters declared on GetPersonBossInfoResponse
            // itself.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse);
            // The empty type array picks the parameterless getter overload.
            args = new Type[]{};
            method = type.GetMethod("get_bossInfoList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_bossInfoList_0);

            args = new Type[]{};
            method = type.GetMethod("get_nowClearanceNumber", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_nowClearanceNumber_1);
        }


        /// <summary>
        /// Returns bossInfoList. The receiver is the only stack argument, so __ret and the receiver
        /// slot are the same.
        /// </summary>
        static StackObject* get_bossInfoList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed only after the receiver has been copied into a local.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.bossInfoList;
            object obj_result_of_this_method = result_of_this_method;
            // An adaptor that wraps a script object is unwrapped to its ILInstance, so script code
            // gets back its own instance and not the adaptor.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetPersonBossInfoResponse_Binding
    {
        /// <summary>
        /// Returns nowClearanceNumber. It is tagged Integer and written straight into Value, so the
        /// value itself never enters __mStack.
        /// </summary>
        static StackObject* get_nowClearanceNumber_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.nowClearanceNumber;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning the slot above the result leaves the stack one value deep, where the
            // receiver used to be.
            return __ret + 1;
        }
    }
}
