/*
 * Gives interpreted code native read access to three members of SweepFightResponse. Register binds
 * the parameterless getters for findBossId, sweepReward and xinhaiFindBossId to handlers; this
 * class binds no setter or constructor. Each handler replaces the response on top of the stack
 * with the member's value. The two id members go back as raw Integer slots, and sweepReward is
 * pushed as an object reference after its adaptor check.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_SweepFightResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.SweepFightResponse);
            // Each lookup passes an empty type array, so it matches only the parameterless
            // accessor declared on SweepFightResponse.
            args = new Type[]{};
            method = type.GetMethod("get_findBossId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_findBossId_0);
            args = new Type[]{};
            method = type.GetMethod("get_sweepReward", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_sweepReward_1);
            args = new Type[]{};
            method = type.GetMethod("get_xinhaiFindBossId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_xinhaiFindBossId_2);

        }


        static StackObject* get_sweepReward_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The response at __esp - 1 is both the input and the slot that receives the result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SweepFightResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SweepFightResponse)typeof(com.drarilia.xianxia.protocols.proto.SweepFightResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot's entry is released before PushObject stores sweepReward in the same slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.sweepReward;

            object obj_result_of_this_method = result_of_this_method;
            // An adaptor that wraps a script-side object is unwrapped to its ILInstance, so
            // interpreted code gets back its own instance.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // A non-adaptor value, null included, is pushed as is; the handler returns the slot
            // above it, so the stack height is unchanged.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_SweepFightResponse_Binding
    {
        static StackObject* get_findBossId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The single target slot, __esp - 1, also receives the int result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SweepFightResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SweepFightResponse)typeof(com.drarilia.xianxia.protocols.proto.SweepFightResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // A null response reaches the member read below and throws NullReferenceException
            // there.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.findBossId;

            // The int is stored in place with an Integer tag, so no object is pushed. For example,
            // with __esp at slot 9, findBossId goes to slot 8 and 9 is returned.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same steps as get_findBossId_0, reading xinhaiFindBossId.
        /// </summary>
        static StackObject* get_xinhaiFindBossId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SweepFightResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SweepFightResponse)typeof(com.drarilia.xianxia.protocols.proto.SweepFightResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.xinhaiFindBossId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
