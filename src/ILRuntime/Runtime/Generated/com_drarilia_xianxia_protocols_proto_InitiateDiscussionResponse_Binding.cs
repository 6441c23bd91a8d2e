/*
 * Exposes the teamInfo getter of InitiateDiscussionResponse to ILRuntime script code through a
 * direct stack handler. Register binds the getter to get_teamInfo_0. When script code reads the
 * property, the handler takes the instance off the evaluation stack and replaces it with the
 * property value. If the value is a cross-binding adaptor, the handler pushes the script object
 * the adaptor wraps, so script code gets back its own instance.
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
    unsafe class com_drarilia_xianxia_protocols_proto_InitiateDiscussionResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            // An empty parameter array matches the parameterless getter method that backs the
            // teamInfo property.
            method = typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse).GetMethod("get_teamInfo", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_teamInfo_0);
        }


        /// <summary>
        /// Pops the instance and pushes its teamInfo value in the same slot, so the stack depth
        /// stays the same.
        /// </summary>
        static StackObject* get_teamInfo_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance is the only input, so the result goes into the instance's own slot:
            // with __esp at 5, slot 4 is read and then overwritten.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse)typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot's reference is released once the instance has been pulled out, before the
            // same slot is reused for the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamInfo;
            object obj_result_of_this_method = result_of_this_method;
            // Adaptors stand in for script-side objects on the CLR side. Pushing ILInstance hands
            // script code the interpreted object rather than its wrapper. Any other value,
            // including null, is pushed as is.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
