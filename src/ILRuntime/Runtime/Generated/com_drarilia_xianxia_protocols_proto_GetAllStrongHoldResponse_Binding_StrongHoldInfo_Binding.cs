/*
 * Exposes four getters of the nested type GetAllStrongHoldResponse.StrongHoldInfo to interpreted
 * code: fightId, occupyUserName, occupyTime and status. Register maps each accessor to a handler.
 * Each handler takes the StrongHoldInfo instance from the top slot, reads the property on the CLR
 * object and writes the result into that slot. The results land in three slot shapes. fightId and
 * status are 32-bit Integers, occupyTime is a 64-bit Long, and occupyUserName is an object
 * reference held through __mStack.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using com.drarilia.xianxia.protocols.proto;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Generated;
namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllStrongHoldResponse_Binding_StrongHoldInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            // The nested type is named through its outer class, so these redirections apply to
            // StrongHoldInfo's own accessors and not to those of GetAllStrongHoldResponse.
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse.StrongHoldInfo);
            args = new Type[]{};
            method = type.GetMethod("get_fightId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fightId_0);
            args = new Type[]{};
            method = type.GetMethod("get_occupyUserName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_occupyUserName_1);
            args = new Type[]{};
            method = type.GetMethod("get_occupyTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_occupyTime_2);
            args = new Type[]{};
            method = type.GetMethod("get_status", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_status_3);

        }


        static StackObject* get_occupyUserName_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // __ret and the instance slot are the same address, since the getter's only argument
            // is the instance.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse.StrongHoldInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse.StrongHoldInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse.StrongHoldInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.occupyUserName;

            // occupyUserName is pushed as-is, with no CrossBindingAdaptorType check, so the slot
            // refers to the value through __mStack.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllStrongHoldResponse_Binding_StrongHoldInfo_Binding
    {
        static StackObject* get_fightId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // This is a checked C# cast: an object of another type here would throw
            // InvalidCastException.
            com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse.StrongHoldInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse.StrongHoldInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse.StrongHoldInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fightId;

            // fightId fits the 32-bit Value field, so it is stored as an Integer slot, and the
            // stack top moves to one past __ret.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_occupyTime_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse.StrongHoldInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse.StrongHoldInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse.StrongHoldInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.occupyTime;

            // A Long needs 64 bits, more than the int Value field holds, so the result is written
            // through a long pointer that starts at Value. For example, an occupyTime of
            // 5000000000 is outside int range and cannot be assigned to Value, but it is written
            // in full this way.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_status_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse.StrongHoldInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse.StrongHoldInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse.StrongHoldInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.status;

            // status is stored the same way as fightId, as a 32-bit Integer in Value.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
