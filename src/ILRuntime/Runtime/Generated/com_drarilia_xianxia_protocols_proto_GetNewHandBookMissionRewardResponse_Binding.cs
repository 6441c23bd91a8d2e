/*
 * Lets interpreted code read the three list properties of GetNewHandBookMissionRewardResponse
 * without reflection: Item holds BagUpdateIndication.Item entries, mind holds
 * BagUpdateIndication.Mind entries and nextMission holds
 * GetNewHandBookMissionResponse.LevelnowMission entries. Register finds each get accessor by name
 * on this type alone and maps it to a handler. Each handler takes the instance from the slot below
 * __esp, frees that slot and pushes the list back into it, so a call consumes one slot and
 * produces one. The nextMission entries share their type with the levelnowMission list of
 * GetNewHandBookMissionResponse.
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
    unsafe class com_drarilia_xianxia_protocols_proto_GetNewHandBookMissionRewardResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardResponse);

            args = new Type[]{};
            // get_Item here is the accessor of a property named Item, looked up with no
            // parameters; an indexer getter would take an index argument.
            method = type.GetMethod("get_Item", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Item_0);

            args = new Type[]{};
            method = type.GetMethod("get_mind", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mind_1);

            args = new Type[]{};
            method = type.GetMethod("get_nextMission", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_nextMission_2);
        }

        /// <summary>
        /// ret and thisPtr point at the same slot, __esp - 1: the instance is read from it first
        /// and the list is written into it afterwards.
        /// </summary>
        static StackObject* get_Item_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 1);

            StackObject* thisPtr = ILIntepreter.Minus(__esp, 1);
            var instance = (com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardResponse)typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardResponse).CheckCLRTypes(StackObject.ToObject(thisPtr, domain, __mStack));
            // Freeing comes before the push because the list goes into this slot; if it were freed
            // after, the push would be undone.
            __intp.Free(thisPtr);

            List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> result = instance.Item;
            object resultObj = result;
            // An adaptor result is unwrapped to its ILInstance so interpreted code sees its own
            // object; any other value, null included, is pushed unchanged.
            if (resultObj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)resultObj).ILInstance, false);
            }
            // Returns ret + 1, the same top as on entry: with the instance at slot 4 and __esp at
            // 5, the list sits in 4 and 5 is returned.
            return ILIntepreter.PushObject(ret, __mStack, result, false);
        }

        /// <summary>
        /// Same flow as get_Item_0, for the mind list.
        /// </summary>
        static StackObject* get_mind_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 1);

            StackObject* thisPtr = ILIntepreter.Minus(__esp, 1);
            var instance = (com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardResponse)typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardResponse).CheckCLRTypes(StackObject.ToObject(thisPtr, domain, __mStack));
            __intp.Free(thisPtr);

            List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> result = instance.mind;
            object resultObj = result;
            if (resultObj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)resultObj).ILInstance, false);
            }
            return ILIntepreter.PushObject(ret, __mStack, result, false);
        }

        /// <summary>
        /// Same flow for nextMission; its elements are the LevelnowMission type that
        /// GetNewHandBookMissionResponse also returns in levelnowMission.
        /// </summary>
        static StackObject* get_nextMission_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 1);

            StackObject* thisPtr = ILIntepreter.Minus(__esp, 1);
            var instance = (com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardResponse)typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardResponse).CheckCLRTypes(StackObject.ToObject(thisPtr, domain, __mStack));
            __intp.Free(thisPtr);

            List<com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission> result = instance.nextMission;
            object resultObj = result;
            if (resultObj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)resultObj).ILInstance, false);
            }
            return ILIntepreter.PushObject(ret, __mStack, result, false);
        }
    }
}
