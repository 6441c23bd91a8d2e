/*
 * Lets interpreted code build a FamilyAdminreOrStepRequest and set its type through direct
 * handlers. Register maps the Int32 setter set_type and the parameterless constructor to their
 * handlers; Ctor_0 pushes a fresh request, and set_type_0 consumes a request and an int from the
 * stack and pushes nothing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyAdminreOrStepRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.FamilyAdminreOrStepRequest);
            args = new Type[]{typeof(System.Int32)};
            // set_type is the setter of a property named type; the lookup needs that exact name
            // and the single Int32 parameter.
            method = type.GetMethod("set_type", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_type_0);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// No arguments are read, so __ret is __esp itself and the new object fills that slot.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.FamilyAdminreOrStepRequest();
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyAdminreOrStepRequest_Binding
    {
        /// <summary>
        /// With the request at slot N and the int at N+1, __esp is N+2; both are taken off and N is
        /// returned, so the stack drops by two.
        /// </summary>
        static StackObject* set_type_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is copied out before the instance slot is touched; only the instance slot
            // holds an object that Free needs to release.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.FamilyAdminreOrStepRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyAdminreOrStepRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyAdminreOrStepRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.type = @value;

            return __ret;
        }
    }
}
