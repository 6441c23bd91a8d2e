/*
 * Exposes four properties of GetUserStrongHoldResponse.StrongHoldInfo to interpreted script code:
 * the ints fightId and cellId, the object-valued enemyTeamPoses, and the long occupyStartTime.
 * Register binds each get accessor by name to a handler. The handler for enemyTeamPoses sits next
 * to Register and the other three sit in a second partial piece. Each handler pops the instance
 * from the top stack slot and writes or pushes its result into that same slot. How the result is
 * stored depends on its type: an int goes into Value, a long is spread over the slot through a
 * pointer cast, and an object is pushed by reference.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetUserStrongHoldResponse_Binding_StrongHoldInfo_Binding
    {
        static CLRRedirectionDelegate redirection_0;

        static CLRRedirectionDelegate redirection_1;

        static CLRRedirectionDelegate redirection_2;

        static CLRRedirectionDelegate redirection_3;

        /// <summary>
        /// Four accessors are looked up, one per handler. Each lookup uses an empty argument array
        /// because every one of them is a parameterless getter declared on StrongHoldInfo.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo);
            args = new Type[]{};
            method = type.GetMethod("get_fightId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fightId_0);

            args = new Type[]{};
            method = type.GetMethod("get_cellId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_cellId_1);

            args = new Type[]{};
            method = type.GetMethod("get_enemyTeamPoses", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_enemyTeamPoses_2);

            // occupyStartTime is bound like the int getters, but its handler stores the result
            // differently because the value is a long.
            args = new Type[]{};
            method = type.GetMethod("get_occupyStartTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_occupyStartTime_3);

        }


        /// <summary>
        /// Handles the get accessor of enemyTeamPoses. The result is an object reference, so it is
        /// returned through PushObject.
        /// </summary>
        static StackObject* get_enemyTeamPoses_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance slot becomes the result slot, so the stack height stays the same after
            // the call.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo)typeof(com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.enemyTeamPoses;
				object obj_result_of_this_method = result_of_this_method;
				// Adaptor instances are unwrapped to their ILInstance, so script code receives its
				// own object rather than the CLR-side wrapper.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetUserStrongHoldResponse_Binding_StrongHoldInfo_Binding
    {
        /// <summary>
        /// Handles the get accessor of fightId. It reads and frees the instance slot, then writes
        /// the int into that slot.
        /// </summary>
        static StackObject* get_fightId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo)typeof(com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fightId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same layout as get_fightId_0, applied to the cellId field.
        /// </summary>
        static StackObject* get_cellId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo)typeof(com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.cellId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles the get accessor of occupyStartTime. It follows the same steps as the int
        /// getters up to the point where the result is stored.
        /// </summary>
        static StackObject* get_occupyStartTime_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // As with the other getters, the long result is stored in the slot that held the
            // instance.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo)typeof(com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.occupyStartTime;

            // A long does not fit in the int Value field. The slot is therefore tagged Long, and
            // the address of Value is reinterpreted as a long pointer so that all 64 bits are
            // stored instead of a truncated int.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
