/*
 * Lets interpreted script code read six properties of MissionProtoInfo by sending calls to their
 * getters to static native handlers instead of reflective invocation. Register looks up each
 * parameterless getter and ties it to a handler through the AppDomain, so it has to run on that
 * domain before the handlers are in place. Every handler uses the same stack protocol. It takes
 * the instance from the top stack slot, converts it to a CLR object and frees the slot. It then
 * puts the property value into that same slot and returns the pointer one past it as the new stack
 * top.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse_Binding_MissionProtoInfo_Binding
    {
        /// <summary>
        /// Each args array is empty, so GetMethod matches only the overload that takes no
        /// parameters. DeclaredOnly keeps a same-named getter inherited from a base type from being
        /// picked up instead.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
            System.Type type_com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse_MissionProtoInfo = typeof(com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo);
            Type[] args;
            args = new Type[]{};
            // The numeric suffix on a handler name is only a distinct tag. Getters are tied to
            // handlers by the delegate passed in each call, not by call order.
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse_MissionProtoInfo.GetMethod("get_type", flag, null, args, null), get_type_0);
            
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse_MissionProtoInfo.GetMethod("get_missionId", flag, null, args, null), get_missionId_1);
            
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse_MissionProtoInfo.GetMethod("get_state", flag, null, args, null), get_state_2);
            
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse_MissionProtoInfo.GetMethod("get_doneTimes", flag, null, args, null), get_doneTimes_3);
            
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse_MissionProtoInfo.GetMethod("get_isOpen", flag, null, args, null), get_isOpen_4);
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse_MissionProtoInfo.GetMethod("get_reward", flag, null, args, null), get_reward_5);
        }

        /// <summary>
        /// Unlike the int-valued getters, state goes back through PushObject rather than being
        /// written as an Integer slot, so how the value is stored in the slot is left to
        /// PushObject.
        /// </summary>
        private static StackObject* get_state_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // A getter has no parameters, so its only argument is the instance, which sits in the
            // topmost slot just below __esp.
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The result reuses the instance's slot, so the call consumes one slot and produces
            // one, leaving the stack depth unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes turns the interpreter-side value into a CLR value before the cast. The
            // explicit cast throws if the resulting object is of some other type.
            com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released before the result overwrites it. The instance stays usable
            // through the local variable.
            __intp.Free(ptr_of_this_method);

            // A null instance makes this property read throw NullReferenceException.
            var result_of_this_method = instance_of_this_method.state;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Follows the same steps as get_state_2. Reward is pushed via PushObject with no adaptor
        /// unwrapping, so script code receives exactly the object the property returns.
        /// </summary>
        private static StackObject* get_reward_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.reward;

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse_Binding_MissionProtoInfo_Binding
    {
        /// <summary>
        /// Writes the int straight into the freed slot and returns __ret + 1, so the new top sits
        /// just above the result. For example, with __esp at slot 5, the instance is read from slot
        /// 4, the type value lands in slot 4 and slot 5 is returned.
        /// </summary>
        static StackObject* get_type_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.type;

            // The tag has to match the payload so that the interpreter reads Value as a 32-bit
            // integer.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same inline protocol as get_type_0, returning missionId as an Integer slot in
        /// place of the instance.
        /// </summary>
        static StackObject* get_missionId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.missionId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same inline protocol, with doneTimes replacing the instance in its slot.
        /// </summary>
        static StackObject* get_doneTimes_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.doneTimes;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// There is no separate boolean slot type here, so isOpen is stored as an Integer slot.
        /// </summary>
        static StackObject* get_isOpen_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse.MissionProtoInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isOpen;

            __ret->ObjectType = ObjectTypes.Integer;
            // True becomes 1 and false becomes 0, the integer form the interpreter tests for a
            // boolean.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
