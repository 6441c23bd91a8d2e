/*
 * Lets interpreted code read a GetHundredBossInfoResponse and the HundredBossInfo entries inside
 * it without reflection. Two binding classes take part. One maps the response's hundredBossInfo
 * and passHeroIds list getters, and the other maps the bossId and bossStatus int getters of each
 * entry. Each Register call covers only its own type, so both are needed for the list and its
 * entries to be handled here. Lists travel as objects held through __mStack, while the int fields
 * are written inline into the stack slot. In both cases the instance slot is freed and then reused
 * for the result.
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
    /// <summary>
    /// Binding for the response type; its handlers sit in the class body, while the entry binding
    /// below keeps its handlers in a second partial piece.
    /// </summary>
    unsafe class com_drarilia_xianxia_protocols_proto_GetHundredBossInfoResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts lookups to accessors declared on the type itself, so an
            // inherited getter of the same name would not be found.
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetHundredBossInfoResponse);

            args = new Type[]{};
            method = type.GetMethod("get_hundredBossInfo", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_hundredBossInfo_0);

            args = new Type[]{};
            method = type.GetMethod("get_passHeroIds", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_passHeroIds_1);
        }

        /// <summary>
        /// Reads the hundredBossInfo list: the instance at __esp - 1 is taken, its slot is freed
        /// and the list is pushed back into that slot.
        /// </summary>
        static StackObject* get_hundredBossInfo_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 1);

            StackObject* thisPtr = ILIntepreter.Minus(__esp, 1);
            var instance = (com.drarilia.xianxia.protocols.proto.GetHundredBossInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetHundredBossInfoResponse).CheckCLRTypes(StackObject.ToObject(thisPtr, domain, __mStack));
            // Must come before the push, since the push reuses this slot.
            __intp.Free(thisPtr);

            List<com.drarilia.xianxia.protocols.proto.GetHundredBossInfoResponse.HundredBossInfo> result = instance.hundredBossInfo;
            object resultObj = result;
            // Adaptor results are replaced by their ILInstance before pushing; lists that are not
            // adaptors, or null, go out as is.
            if (resultObj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)resultObj).ILInstance, false);
            }
            return ILIntepreter.PushObject(ret, __mStack, result, false);
        }

        /// <summary>
        /// Same flow for passHeroIds; the list of strings is pushed as one object, whatever its
        /// element type.
        /// </summary>
        static StackObject* get_passHeroIds_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 1);

            StackObject* thisPtr = ILIntepreter.Minus(__esp, 1);
            var instance = (com.drarilia.xianxia.protocols.proto.GetHundredBossInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetHundredBossInfoResponse).CheckCLRTypes(StackObject.ToObject(thisPtr, domain, __mStack));
            __intp.Free(thisPtr);

            List<string> result = instance.passHeroIds;
            object resultObj = result;
            if (resultObj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)resultObj).ILInstance, false);
            }
            return ILIntepreter.PushObject(ret, __mStack, result, false);
        }
    }

    unsafe partial class com_drarilia_xianxia_protocols_proto_GetHundredBossInfoResponse_Binding_HundredBossInfo_Binding
    {
        /// <summary>
        /// Maps the two int getters of HundredBossInfo, each looked up with no parameters; the
        /// handlers named here live in the second piece of this partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetHundredBossInfoResponse.HundredBossInfo);

            args = new Type[]{};
            method = type.GetMethod("get_bossId", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_bossId_0);

            args = new Type[]{};
            method = type.GetMethod("get_bossStatus", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_bossStatus_1);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetHundredBossInfoResponse_Binding_HundredBossInfo_Binding
    {
        /// <summary>
        /// One slot in and one out: the entry at __esp - 1 is consumed and bossId takes its place.
        /// </summary>
        static StackObject* get_bossId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetHundredBossInfoResponse.HundredBossInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetHundredBossInfoResponse.HundredBossInfo)typeof(com.drarilia.xianxia.protocols.proto.GetHundredBossInfoResponse.HundredBossInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed first because the int is about to overwrite this slot's tag and value.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.bossId;

            // Ints are stored inline as the Integer tag plus the number, so bossId 12 gives
            // Integer with value 12 and no __mStack entry.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning __ret + 1 leaves the stack top where it was on entry.
            return __ret + 1;
        }

        /// <summary>
        /// Same as get_bossId_0 but returns bossStatus.
        /// </summary>
        static StackObject* get_bossStatus_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetHundredBossInfoResponse.HundredBossInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetHundredBossInfoResponse.HundredBossInfo)typeof(com.drarilia.xianxia.protocols.proto.GetHundredBossInfoResponse.HundredBossInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.bossStatus;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
