/*
 * Lets interpreted code create a GetNewHandBookMissionRewardRequest and set its int missionId
 * without reflection. Register maps the parameterless constructor to Ctor_0 and the set_missionId
 * accessor to set_missionId_0, which sits in the second piece of this partial class. The
 * constructor handler pushes one new object, and the setter handler consumes the instance and the
 * value and pushes nothing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetNewHandBookMissionRewardRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardRequest);

            // The single typeof(int) entry picks the setter overload that takes one int.
            args = new Type[]{typeof(int)};
            method = type.GetMethod("set_missionId", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_missionId_0);

            args = new Type[]{};
            method = type.GetConstructor(flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }

        /// <summary>
        /// A constructor call with no arguments consumes no slots, so ret is __esp itself; the new
        /// object is pushed there and the slot after it is returned.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ret = ILIntepreter.Minus(__esp, 0);
            var result = new com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardRequest();
            return ILIntepreter.PushObject(ret, __mStack, result, false);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetNewHandBookMissionRewardRequest_Binding
    {
        /// <summary>
        /// Two slots are in use: the instance at __esp - 2 and the new value at __esp - 1.
        /// </summary>
        static StackObject* set_missionId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read straight from the slot's Value; it holds no __mStack entry, so this
            // slot is not freed.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.missionId = @value;

            // Returning __esp - 2 drops both slots and pushes nothing, matching a setter that
            // returns void.
            return __ret;
        }
    }
}
