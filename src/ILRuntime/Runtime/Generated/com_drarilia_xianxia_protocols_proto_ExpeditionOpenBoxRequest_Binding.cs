/*
 * Lets interpreted code create an ExpeditionOpenBoxRequest and assign its checkId through direct
 * handlers. Register maps the Int32 setter and the parameterless constructor to set_checkId_0 and
 * Ctor_0; set_checkId_0 expects an instance already on the stack, such as the one Ctor_0 pushes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_ExpeditionOpenBoxRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxRequest);
            // A setter takes the new value as its only parameter, hence the one-element Int32
            // array.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_checkId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_checkId_0);

            args = new Type[]{};
            // GetConstructor with an empty array picks the parameterless constructor, which Ctor_0
            // calls.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Minus(__esp, 0) means no arguments are consumed: with __esp at slot N, the new request
        /// is pushed at N and N+1 is returned. isNewObj is not consulted.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxRequest();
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_ExpeditionOpenBoxRequest_Binding
    {
        /// <summary>
        /// Traced with slots: instance at N, value at N+1, __esp at N+2. The value is read from N+1
        /// first, then the instance from N, and __ret is N; returning it without pushing removes
        /// both arguments, as a void setter should.
        /// </summary>
        static StackObject* set_checkId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int lives inline in the slot's Value, so this slot needs no Free, unlike the
            // object slot below.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.checkId = @value;

            return __ret;
        }
    }
}
