/*
 * Lets interpreted code read chatIndicationList from a GetChatInfoResponse. Register redirects
 * that one getter to a handler. The handler swaps the instance on the stack top for the property
 * value, passing back the script object when the value is an adaptor.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using com.drarilia.xianxia.protocols.proto;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Generated;
namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// This binding is a single non-partial class, with Register and its handler together.
    /// </summary>
    unsafe class com_drarilia_xianxia_protocols_proto_GetChatInfoResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetChatInfoResponse);
            args = new Type[]{};
            method = type.GetMethod("get_chatIndicationList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_chatIndicationList_0);

        }


        static StackObject* get_chatIndicationList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The instance is the getter's only argument, so __ret is its slot and the result is
            // pushed in its place.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetChatInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetChatInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetChatInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.chatIndicationList;
            object obj_result_of_this_method = result_of_this_method;
            // An adaptor value is unwrapped to its ILInstance so interpreted code receives the
            // script object it created.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
