/*
 * Gives ILRuntime script code a direct handler for the InviteCodeMissionResponse getter on
 * InviteCodeMissionIndication. Register binds that getter to get_InviteCodeMissionResponse_0. The
 * handler replaces the indication instance on the evaluation stack with the value it holds. If
 * that value is a cross-binding adaptor, the script object it wraps is pushed in its place.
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
    unsafe class com_drarilia_xianxia_protocols_proto_InviteCodeMissionIndication_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            // The getter is matched by its property-backed method name and an empty parameter
            // list.
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionIndication).GetMethod("get_InviteCodeMissionResponse", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_InviteCodeMissionResponse_0);
        }


        /// <summary>
        /// Takes the indication off the top of the stack and pushes its InviteCodeMissionResponse
        /// value in the same slot.
        /// </summary>
        static StackObject* get_InviteCodeMissionResponse_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The one input slot becomes the result slot. With __esp at 4, slot 3 is read,
            // released and then overwritten.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionIndication)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.InviteCodeMissionResponse;
            object obj_result_of_this_method = result_of_this_method;
            // An adaptor wraps a script-side object, so its ILInstance is pushed to give script
            // code back the interpreted object. Null and plain CLR values are pushed unchanged.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
