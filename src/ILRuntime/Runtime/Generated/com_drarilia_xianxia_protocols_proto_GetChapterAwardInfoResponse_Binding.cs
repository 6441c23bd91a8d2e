/*
 * Lets interpreted code read takenChapterAwardList from a GetChapterAwardInfoResponse. Register
 * redirects that one getter to a handler. The handler replaces the instance on the stack top with
 * the list value, unwrapping a script adaptor if the value is one.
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
    /// Unlike most bindings here, this class is not partial; its one handler sits next to Register.
    /// </summary>
    unsafe class com_drarilia_xianxia_protocols_proto_GetChapterAwardInfoResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetChapterAwardInfoResponse);
            args = new Type[]{};
            method = type.GetMethod("get_takenChapterAwardList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_takenChapterAwardList_0);

        }


        static StackObject* get_takenChapterAwardList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The getter takes only the instance, so __ret is the instance slot and the result is
            // written over it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetChapterAwardInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetChapterAwardInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetChapterAwardInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.takenChapterAwardList;
            object obj_result_of_this_method = result_of_this_method;
            // If the value is a CrossBindingAdaptorType, its ILInstance is pushed so interpreted
            // code receives the script object rather than the adaptor.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
