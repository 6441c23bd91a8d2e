/*
 * Lets ILRuntime script code create InviteCodeMissionRewardRequest objects and fill in their
 * missionId and inviteCode directly. Register binds the Int32 missionId setter, the String
 * inviteCode setter and the parameterless constructor to static handlers; the missionId handler is
 * in the second part of this partial class. The constructor handler pushes a new object without
 * reading any arguments. Both setters take the instance and the new value off the evaluation stack
 * and push nothing. The Int32 value is read inline, while the String value is an object reference
 * that has to be fetched through __mStack and released.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_InviteCodeMissionRewardRequest_Binding
    {
        /// <summary>
        /// Binds two setters and the default constructor on the given AppDomain. The setters are
        /// told apart by their parameter types.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            // The { Int32 } parameter list selects the missionId setter.
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest).GetMethod("set_missionId", flag, null, new Type[] { typeof(System.Int32) }, null);
            app.RegisterCLRMethodRedirection(method, set_missionId_0);

            // The { String } parameter list selects the inviteCode setter.
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest).GetMethod("set_inviteCode", flag, null, new Type[] { typeof(System.String) }, null);
            app.RegisterCLRMethodRedirection(method, set_inviteCode_1);

            // An empty argument-type array selects the parameterless constructor.
            args = new Type[]{};
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest).GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Handles script writes to inviteCode. It reads the string from the top slot and the
        /// instance below it, then pops both.
        /// </summary>
        static StackObject* set_inviteCode_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two inputs, so the result pointer is two slots down. With __esp at 7, the string is
            // at 6, the instance at 5, and 5 is returned, so nothing is pushed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A string is held as a reference in __mStack, not inline. It is fetched with ToObject
            // and its slot is freed, unlike the inline Int32 in set_missionId_0.
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The instance is fetched and released only after the argument slot above it has been
            // read.
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // A null string read from the stack is assigned as is, since nothing here checks the
            // value.
            instance_of_this_method.inviteCode = value;

            return __ret;
        }

        /// <summary>
        /// Runs in place of `new InviteCodeMissionRewardRequest()` in script code and pushes the
        /// new object.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Nothing is consumed, so the object is written at the current top and the stack grows
            // by one: __esp 3 becomes 4.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest();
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_InviteCodeMissionRewardRequest_Binding
    {
        /// <summary>
        /// Handles script writes to missionId. It pops the instance and the Int32 value and pushes
        /// nothing.
        /// </summary>
        static StackObject* set_missionId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The Int32 is read straight from the slot's Value field, so its slot needs no Free,
            // unlike the string slot in set_inviteCode_1.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The value is stored on the CLR object after the instance slot has been released;
            // __ret then marks both inputs as popped.
            instance_of_this_method.missionId = @value;

            return __ret;
        }
    }
}
