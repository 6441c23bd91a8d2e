/*
 * Exposes four GetAllMissionsResponse getters to script code through native handlers that Register
 * attaches to the AppDomain. Three of them, mainMissions, dailyMissions and takeWeekRewards, hand
 * back objects through PushObject. Before pushing, they unwrap a cross-binding adaptor so script
 * code gets its own interpreted instance rather than the wrapper. weekSchedule is written inline
 * as an Integer slot. Every handler takes the instance from the top slot, frees it and puts the
 * result in that same slot, so one slot goes in and one comes out.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse_Binding
    {
        /// <summary>
        /// Each lookup passes an empty parameter list, so only the parameterless get_ accessor of
        /// each property is matched.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
            System.Type type_com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse = typeof(com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse);
            Type[] args;
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse.GetMethod("get_mainMissions", flag, null, args, null), get_mainMissions_0);
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse.GetMethod("get_dailyMissions", flag, null, args, null), get_dailyMissions_1);
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse.GetMethod("get_weekSchedule", flag, null, args, null), get_weekSchedule_2);
            
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse.GetMethod("get_takeWeekRewards", flag, null, args, null), get_takeWeekRewards_3);
        }

        /// <summary>
        /// Reads mainMissions from the instance in the top slot and writes the result over that
        /// slot. The returned pointer, one above it, becomes the new stack top.
        /// </summary>
        private static StackObject* get_mainMissions_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mainMissions;

            object obj_result_of_this_method = result_of_this_method;
            // A CrossBindingAdaptorType value is a CLR-side wrapper around an interpreted object.
            // Script code has to see the wrapped ILInstance, not the wrapper, or type checks and
            // casts on its own types would not match.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // Only the adaptor branch swaps in ILInstance. Every other value, including null,
                // is pushed as it is.
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Does the same as get_mainMissions_0, reading dailyMissions instead.
        /// </summary>
        private static StackObject* get_dailyMissions_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.dailyMissions;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Does the same as get_mainMissions_0, reading takeWeekRewards instead.
        /// </summary>
        private static StackObject* get_takeWeekRewards_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.takeWeekRewards;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllMissionsResponse_Binding
    {
        /// <summary>
        /// weekSchedule is stored straight into the instance's freed slot as an Integer, with no
        /// PushObject call. The handler returns the slot above it, so stack depth is unchanged.
        /// </summary>
        static StackObject* get_weekSchedule_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllMissionsResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.weekSchedule;

            __ret->ObjectType = ObjectTypes.Integer;
            // Assigning to Value here relies on weekSchedule converting implicitly to the slot's
            // int field.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
