/*
 * Gives ILRuntime script code direct access to the nested Mission type of
 * InviteCodeMissionResponse: the schedule, missionId and status getters, and the Int32 status
 * setter. Register binds each member to a handler held in the second part of this partial class.
 * Each getter replaces the Mission instance on top of the evaluation stack with an inline Integer
 * value. The setter takes both the instance and the new value off the stack and pushes nothing. A
 * status value set through the setter is what later get_status calls read back from the same
 * object.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_InviteCodeMissionResponse_Binding_Mission_Binding
    {
        /// <summary>
        /// Binds three getters, matched by name with no parameters, and the status setter, matched
        /// on { Int32 }, on the given AppDomain.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            // The handler suffix numbers 0 to 3 follow this registration order.
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission).GetMethod("get_schedule", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_schedule_0);

            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission).GetMethod("get_missionId", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_missionId_1);

            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission).GetMethod("get_status", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_status_2);

            // The explicit Int32 parameter list selects the setter signature of status.
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission).GetMethod("set_status", flag, null, new Type[] { typeof(System.Int32) }, null);
            app.RegisterCLRMethodRedirection(method, set_status_3);
            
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_InviteCodeMissionResponse_Binding_Mission_Binding
    {
        /// <summary>
        /// Replaces the Mission instance on top of the stack with its schedule value, stored as an
        /// inline Integer.
        /// </summary>
        static StackObject* get_schedule_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The instance slot has already been released, so it is reused for the number. With
            // __esp at 4, slot 3 receives schedule and 4 is returned.
            var result_of_this_method = instance_of_this_method.schedule;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Replaces the Mission instance with its missionId as an inline Integer, keeping the stack
        /// depth the same.
        /// </summary>
        static StackObject* get_missionId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.missionId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Replaces the Mission instance with its current status as an inline Integer. It reads
        /// whatever set_status_3 last wrote on that object.
        /// </summary>
        static StackObject* get_status_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.status;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles script writes to status. It consumes the instance and the new value and leaves
        /// nothing on the stack.
        /// </summary>
        static StackObject* set_status_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Both inputs lie below __esp, so the result pointer is two slots down. Returning it
            // pops both: with __esp at 8, the value is at 7, the instance at 6, and 6 is returned.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The top slot holds the Int32 inline in Value, so there is no managed reference to
            // release for it.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The instance one slot further down is resolved through __mStack and cast to Mission,
            // and then its reference is freed.
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The assignment happens only after both slots have been read, so the CLR object is
            // updated before control goes back to the interpreter.
            instance_of_this_method.status = @value;

            return __ret;
        }
    }
}
