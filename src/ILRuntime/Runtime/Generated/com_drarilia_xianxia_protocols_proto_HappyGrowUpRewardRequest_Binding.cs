/*
 * Lets interpreted script code create a HappyGrowUpRewardRequest and set its int missionId
 * property. Register, in the first partial piece, binds the parameterless constructor to Ctor_0
 * and the set accessor of missionId to set_missionId_0 in the second piece. The constructor
 * handler consumes no stack slots and pushes the new request. The setter consumes the instance
 * slot and the value slot and pushes nothing. A script would normally construct the request first
 * and then set missionId on it.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_HappyGrowUpRewardRequest_Binding
    {
        static CLRRedirectionDelegate redirection_0;

        static CLRRedirectionDelegate redirection_1;

        /// <summary>
        /// Both redirections are registered on the same AppDomain, so this method must be called
        /// once before scripts construct this request or assign its missionId.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.HappyGrowUpRewardRequest);
            // A single Int32 in the argument array selects the set accessor of missionId.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_missionId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_missionId_0);

            args = new Type[]{};
            // The empty argument array selects the parameterless constructor, which is registered
            // through the same call as ordinary methods.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }
        /// <summary>
        /// Builds the request with its parameterless constructor and pushes it.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // With no arguments consumed, the new object is pushed at __esp itself, so the stack
            // grows by one slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.HappyGrowUpRewardRequest();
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_HappyGrowUpRewardRequest_Binding
    {
        /// <summary>
        /// The value was pushed after the instance, so it sits at __esp minus 1 and the instance at
        /// __esp minus 2.
        /// </summary>
        static StackObject* set_missionId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Both slots are popped and the setter returns nothing, so the new stack top is the
            // instance's former slot. For example, with __esp at slot 6, the value is in slot 5,
            // the instance is in slot 4, and 4 is returned.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read inline from Value. This slot holds no object reference, so it is not
            // freed.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.HappyGrowUpRewardRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.HappyGrowUpRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.HappyGrowUpRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the instance slot is released, after ToObject has read the request out of it.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.missionId = @value;

            // Returning __ret without adding 1 marks the setter as void, with nothing pushed.
            return __ret;
        }
    }
}
