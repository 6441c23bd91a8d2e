/*
 * Gives interpreted script code read and write access to two int status fields of
 * GetUserPrivilegeResponse.RewardStatusInfo (exclusiveStatus and directRewardStatus) and read
 * access to vipLevel. Register, in the first partial piece, binds two set accessors and three get
 * accessors to the five handlers in the second piece. The handlers share one stack contract. A
 * setter finds the value one slot below __esp and the instance two slots below, assigns the field,
 * and leaves nothing behind. A getter finds the instance one slot below __esp and overwrites that
 * slot with the int. Register must run on the AppDomain before script code touches these
 * properties.
 */
using System;
using System.Reflection;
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetUserPrivilegeResponse_Binding_RewardStatusInfo_Binding
    {
        static CLRRedirectionDelegate redirection_0;

        static CLRRedirectionDelegate redirection_1;

        static CLRRedirectionDelegate redirection_2;

        static CLRRedirectionDelegate redirection_3;

        static CLRRedirectionDelegate redirection_4;

        /// <summary>
        /// Setters are looked up with a single Int32 parameter and getters with none, and
        /// DeclaredOnly confines both kinds of lookup to RewardStatusInfo's own members.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo);
            // The signature has to match the setter exactly, because GetMethod with an explicit
            // type array will not match a setter of any other parameter type.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_exclusiveStatus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_exclusiveStatus_0);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_directRewardStatus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_directRewardStatus_1);

            args = new Type[]{};
            method = type.GetMethod("get_vipLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_vipLevel_2);

            args = new Type[]{};
            method = type.GetMethod("get_directRewardStatus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_directRewardStatus_3);

            args = new Type[]{};
            method = type.GetMethod("get_exclusiveStatus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_exclusiveStatus_4);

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetUserPrivilegeResponse_Binding_RewardStatusInfo_Binding
    {
        /// <summary>
        /// Handles the set accessor of exclusiveStatus. The instance was pushed before the value,
        /// so it sits lower on the stack.
        /// </summary>
        static StackObject* set_exclusiveStatus_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The call pops both slots and returns nothing, so the stack top after the call is
            // __esp minus 2. For example, with __esp at slot 12, the value is in slot 11, the
            // instance is in slot 10, and 10 is returned.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The value is an int held inline in the slot, so no lookup in __mStack and no Free is
            // needed for it.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo)typeof(com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the instance slot can hold an object reference, so it is the only slot
            // released.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.exclusiveStatus = @value;

            // Returning __ret itself, rather than __ret plus 1, tells the interpreter that the
            // void setter pushed no result.
            return __ret;
        }

        /// <summary>
        /// Same two-slot layout as set_exclusiveStatus_0, but it assigns the directRewardStatus
        /// field.
        /// </summary>
        static StackObject* set_directRewardStatus_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo)typeof(com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.directRewardStatus = @value;

            return __ret;
        }

        /// <summary>
        /// Handles the get accessor of vipLevel. The instance in the top slot is consumed and
        /// replaced by the int result.
        /// </summary>
        static StackObject* get_vipLevel_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo)typeof(com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released after ToObject has read it and before the result is
            // written into the same slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.vipLevel;

            // The int is tagged Integer and stored in Value, and the pointer one past __ret makes
            // it the new top.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same layout as get_vipLevel_2, applied to directRewardStatus. A script therefore reads
        /// back the value that set_directRewardStatus_1 stored on the same instance.
        /// </summary>
        static StackObject* get_directRewardStatus_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo)typeof(com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.directRewardStatus;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same layout as get_vipLevel_2, applied to exclusiveStatus, which is the counterpart of
        /// set_exclusiveStatus_0.
        /// </summary>
        static StackObject* get_exclusiveStatus_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo)typeof(com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.exclusiveStatus;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
