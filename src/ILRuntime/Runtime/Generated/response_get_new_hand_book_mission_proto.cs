/*
 * Lets interpreted code read the levelnowMission list of GetNewHandBookMissionResponse, and the
 * missionId, state and progress of each LevelnowMission entry, without reflection. The response
 * binding pushes the list as an object held through __mStack, and the entry binding writes each
 * int inline into the stack slot. LevelnowMission is also the element type of
 * GetNewHandBookMissionRewardResponse.nextMission, so once registered the entry handlers serve
 * entries from either list, because redirection is tied to the accessor itself. Every handler
 * takes the instance from __esp - 1, frees that slot and puts its result in the same slot.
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
    unsafe class com_drarilia_xianxia_protocols_proto_GetNewHandBookMissionResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public | Instance | DeclaredOnly limits the lookup to public accessors declared on
            // GetNewHandBookMissionResponse itself.
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse);

            args = new Type[]{};
            // The accessor is found by its get_ name with an empty parameter list, so only the
            // parameterless getter matches.
            method = type.GetMethod("get_levelnowMission", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_levelnowMission_0);
        }

        /// <summary>
        /// __esp sits one past the instance, so ret and thisPtr both name __esp - 1: the instance
        /// is read from it and the list later written into it.
        /// </summary>
        static StackObject* get_levelnowMission_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 1);

            StackObject* thisPtr = ILIntepreter.Minus(__esp, 1);
            var instance = (com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse)typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse).CheckCLRTypes(StackObject.ToObject(thisPtr, domain, __mStack));
            // Freed before the push because the list goes into this same slot; freeing afterwards
            // would release the pushed result.
            __intp.Free(thisPtr);

            List<com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission> result = instance.levelnowMission;
            object resultObj = result;
            // An adaptor is unwrapped to its ILInstance so interpreted code receives its own
            // object; a plain list or null is pushed unchanged.
            if (resultObj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)resultObj).ILInstance, false);
            }
            // PushObject returns ret + 1, which equals the incoming __esp: instance at slot 8 and
            // __esp 9 give the list in 8 and 9 returned.
            return ILIntepreter.PushObject(ret, __mStack, result, false);
        }
    }

    unsafe partial class com_drarilia_xianxia_protocols_proto_GetNewHandBookMissionResponse_Binding_LevelnowMission_Binding
    {
        /// <summary>
        /// Three lookups, each with no parameters, map the entry's int getters to handlers in the
        /// second piece of this partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission);

            args = new Type[]{};
            method = type.GetMethod("get_missionId", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_missionId_0);

            args = new Type[]{};
            method = type.GetMethod("get_state", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_state_1);

            args = new Type[]{};
            method = type.GetMethod("get_progress", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_progress_2);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetNewHandBookMissionResponse_Binding_LevelnowMission_Binding
    {
        /// <summary>
        /// The entry is taken from __esp - 1, and its slot is freed before missionId overwrites it.
        /// </summary>
        static StackObject* get_missionId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission)typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.missionId;

            // Inline int: missionId 1005 leaves the Integer tag and value 1005 in the slot, and
            // returning __ret + 1 puts the top back where it was on entry.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same as get_missionId_0, for state.
        /// </summary>
        static StackObject* get_state_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission)typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.state;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same again for progress, which is also written into the slot as an Integer value.
        /// </summary>
        static StackObject* get_progress_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission)typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.progress;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
