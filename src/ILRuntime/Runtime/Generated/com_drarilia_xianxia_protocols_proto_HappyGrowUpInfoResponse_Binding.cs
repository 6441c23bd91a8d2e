/*
 * Exposes five properties of HappyGrowUpInfoResponse to interpreted script code: the booleans
 * hasBuy, doubleReward and open, the long endTime, and missionId, which is returned as an object.
 * Register binds each get accessor to a handler. The missionId handler sits beside Register and
 * the other four sit in a second partial piece. Every handler takes the instance from the top
 * stack slot, frees that slot, and leaves the result in the same slot. Booleans become the Integer
 * values 1 or 0, the long is written across the slot through a pointer cast, and missionId is
 * pushed by reference with adaptor unwrapping. Register must run on the AppDomain before scripts
 * read any of these properties.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime;
namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_HappyGrowUpInfoResponse_Binding
    {
        static CLRRedirectionDelegate redirection_0;

        static CLRRedirectionDelegate redirection_1;

        static CLRRedirectionDelegate redirection_2;

        static CLRRedirectionDelegate redirection_3;

        static CLRRedirectionDelegate redirection_4;

        /// <summary>
        /// The five lookups all use an empty argument array and DeclaredOnly, so each one binds a
        /// parameterless getter declared on HappyGrowUpInfoResponse.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse);
            args = new Type[]{};
            method = type.GetMethod("get_hasBuy", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_hasBuy_0);

            args = new Type[]{};
            method = type.GetMethod("get_endTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_endTime_1);

            args = new Type[]{};
            method = type.GetMethod("get_doubleReward", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_doubleReward_2);

            args = new Type[]{};
            method = type.GetMethod("get_missionId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_missionId_3);

            args = new Type[]{};
            method = type.GetMethod("get_open", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_open_4);

        }


        /// <summary>
        /// Handles the get accessor of missionId. Its result is pushed with PushObject, which
        /// treats the value as an object reference rather than as an inline int.
        /// </summary>
        static StackObject* get_missionId_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result replaces the instance in its own slot. For example, with __esp at slot 3,
            // the instance comes from slot 2 and the result is pushed into slot 2.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.missionId;
				object obj_result_of_this_method = result_of_this_method;
				// If the value is an adaptor around a script object, its ILInstance is pushed
				// instead. Any other value, null included, is pushed as it is.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_HappyGrowUpInfoResponse_Binding
    {
        /// <summary>
        /// Handles the get accessor of hasBuy. The bool result is stored as an int.
        /// </summary>
        static StackObject* get_hasBuy_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.hasBuy;

            __ret->ObjectType = ObjectTypes.Integer;
            // The interpreter has no separate boolean slot type here, so true is stored as Integer
            // 1 and false as Integer 0.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Handles the get accessor of endTime. The field is a long, so it cannot use the plain int
        /// store.
        /// </summary>
        static StackObject* get_endTime_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.endTime;

            // The slot is tagged Long and the address of Value is treated as a long pointer, so
            // the whole 64-bit value is written instead of a truncated int.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same layout as get_hasBuy_0, applied to doubleReward, with true stored as 1 and false as
        /// 0.
        /// </summary>
        static StackObject* get_doubleReward_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.doubleReward;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Same layout as get_hasBuy_0, applied to open, with true stored as 1 and false as 0.
        /// </summary>
        static StackObject* get_open_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.HappyGrowUpInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.open;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
