/*
 * Lets interpreted script code read the noticeList property of a GetNoticeIndication object
 * without going through reflection. Register finds the property getter and has the ILRuntime app
 * domain send calls to it into get_noticeList_0. That handler takes the receiver off the
 * interpreter stack, reads the property and pushes the result back in its place.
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
    unsafe class com_drarilia_xianxia_protocols_proto_GetNoticeIndication_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on GetNoticeIndication itself, so
            // an inherited getter with the same name would not be found.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication);
            // The empty argument array selects the parameterless overload, which is the shape of a
            // property getter.
            args = new Type[]{};
            method = type.GetMethod("get_noticeList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_noticeList_0);

        }


        static StackObject* get_noticeList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The getter's only stack argument is the receiver, so the result is written back into
            // the receiver's own slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.noticeList;
            object obj_result_of_this_method = result_of_this_method;
            // When the list is an adaptor around a script-side object, the wrapped ILInstance is
            // pushed instead, so script code gets back its own object and not the adaptor.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
