/*
 * Redirects interpreted reads of FamilyWishResponse.wishData to a handler that fetches the
 * property straight from the CLR object. Register binds that single parameterless getter. When the
 * getter is called, the handler replaces the instance slot on the interpreter stack with the
 * property value.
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
    unsafe class com_drarilia_xianxia_protocols_proto_FamilyWishResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.FamilyWishResponse);
            args = new Type[]{};
            method = type.GetMethod("get_wishData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_wishData_0);


        }


        static StackObject* get_wishData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The getter's only stack argument is the instance, so its slot at __esp - 1 receives
            // the result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.FamilyWishResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.FamilyWishResponse)typeof(global::com.drarilia.xianxia.protocols.proto.FamilyWishResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance is read out before Free releases its slot for reuse.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.wishData;

            object obj_result_of_this_method = result_of_this_method;
            // An adaptor around an interpreted object is unwrapped to its ILInstance, so the
            // script receives its own object.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Any other value is pushed unchanged through __mStack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
