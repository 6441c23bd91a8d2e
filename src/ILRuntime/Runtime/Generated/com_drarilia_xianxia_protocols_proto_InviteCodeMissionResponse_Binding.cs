/*
 * Gives ILRuntime script code direct handlers for two InviteCodeMissionResponse getters,
 * missionList and friendInfos. Register binds each getter to its handler. Both handlers follow the
 * same steps: they take the response instance off the top of the evaluation stack, release its
 * slot and push the property value into that same slot. If a value is a cross-binding adaptor, the
 * handler pushes the script object the adaptor wraps, so script code gets its own instance back.
 * The two handlers share no state and can run in any order.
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
    unsafe class com_drarilia_xianxia_protocols_proto_InviteCodeMissionResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            // Matched by name with no parameters, so only the parameterless getter that backs
            // missionList is bound.
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse).GetMethod("get_missionList", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_missionList_0);

            // The friendInfos getter is looked up the same way and bound to its own handler.
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse).GetMethod("get_friendInfos", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_friendInfos_1);
        }


        /// <summary>
        /// Replaces the response on top of the stack with its missionList value, leaving the stack
        /// depth unchanged.
        /// </summary>
        static StackObject* get_missionList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance is the only input, so its slot takes the result: with __esp at 5, slot
            // 4 is read and then overwritten.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The value is pushed as an object reference through __mStack, not inline, after it is
            // checked for an adaptor.
            var result_of_this_method = instance_of_this_method.missionList;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same steps as the missionList handler, but for friendInfos: it pops the response and
        /// pushes the property value in its slot.
        /// </summary>
        static StackObject* get_friendInfos_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Null is not an adaptor, so a null value falls through to the plain PushObject call
            // below.
            var result_of_this_method = instance_of_this_method.friendInfos;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
