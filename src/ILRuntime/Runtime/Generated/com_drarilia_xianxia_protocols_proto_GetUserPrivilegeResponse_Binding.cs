/*
 * Exposes three properties of GetUserPrivilegeResponse to interpreted script code: the ints
 * nowLevel and rechargeNum, and the object-valued rewardStatusInfo. Register looks up each get
 * accessor and binds it to a handler. The handler for rewardStatusInfo sits next to Register, and
 * the two int handlers sit in a second partial piece. All three handlers replace the instance slot
 * on the interpreter stack with the result. The int handlers write the value into the slot, while
 * the object handler pushes a reference and unwraps adaptors first. Register must run before any
 * of these properties is read from script code.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetUserPrivilegeResponse_Binding
    {
        static CLRRedirectionDelegate redirection_0;

        static CLRRedirectionDelegate redirection_1;

        static CLRRedirectionDelegate redirection_2;

        /// <summary>
        /// The suffix on each handler name matches the order of registration here, so a new
        /// accessor needs a matching lookup and handler.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse);
            args = new Type[]{};
            method = type.GetMethod("get_nowLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_nowLevel_0);

            args = new Type[]{};
            method = type.GetMethod("get_rechargeNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rechargeNum_1);

            args = new Type[]{};
            method = type.GetMethod("get_rewardStatusInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rewardStatusInfo_2);

        }


        /// <summary>
        /// Handles the get accessor of rewardStatusInfo. Its value is an object, so it is returned
        /// through PushObject instead of being written into the slot fields.
        /// </summary>
        static StackObject* get_rewardStatusInfo_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The single instance slot becomes the result slot. For example, with __esp at slot 7,
            // the instance is read from slot 6 and the reference is pushed into slot 6.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse)typeof(com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released only after it has been read, and before the result is
            // pushed into the same position.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.rewardStatusInfo;
				object obj_result_of_this_method = result_of_this_method;
				// If the value is an adaptor wrapping a script object, its ILInstance is pushed so
				// that script code sees its own instance. Any other value, including null, takes
				// the plain PushObject path.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetUserPrivilegeResponse_Binding
    {
        /// <summary>
        /// Handles the get accessor of nowLevel. It reads the instance from the top slot and frees
        /// that slot before reading the field.
        /// </summary>
        static StackObject* get_nowLevel_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse)typeof(com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.nowLevel;

            // The int is stored in Value with the Integer tag, and the returned pointer one past
            // __ret leaves it as the new top of the stack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same layout as get_nowLevel_0, applied to the rechargeNum field.
        /// </summary>
        static StackObject* get_rechargeNum_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse)typeof(com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.rechargeNum;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
