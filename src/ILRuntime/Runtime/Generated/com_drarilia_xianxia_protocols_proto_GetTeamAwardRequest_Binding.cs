/*
 * Lets interpreted script code create a GetTeamAwardRequest and set its int id property. Register,
 * in the first partial piece, binds both the parameterless constructor and the set accessor of id
 * to the handlers Ctor_0 and set_id_0. A script would normally construct the request first and
 * then set id on the pushed instance. Each handler works directly on the interpreter stack: the
 * constructor pushes one new object without consuming anything, and the setter consumes the
 * instance and the value and pushes nothing.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime;
namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetTeamAwardRequest_Binding
    {
        static CLRRedirectionDelegate redirection_0;

        static CLRRedirectionDelegate redirection_1;

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetTeamAwardRequest);
            // The argument array with a single Int32 picks the set accessor that takes one int.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_id_0);

            args = new Type[]{};
            // GetConstructor with an empty argument array returns the parameterless constructor.
            // The redirection is registered under the same call as methods because ConstructorInfo
            // is also a MethodBase.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The constructor takes no arguments, so nothing is popped and the new object goes
            // into the slot at __esp itself.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.GetTeamAwardRequest();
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetTeamAwardRequest_Binding
    {
        /// <summary>
        /// The setter takes two slots: the instance at __esp minus 2 and the value at __esp minus
        /// 1, because arguments are pushed after the instance.
        /// </summary>
        static StackObject* set_id_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Both slots are consumed and nothing is returned, so __ret is the lower of the two
            // slots. For example, with __esp at slot 10, the value is in slot 9, the instance is
            // in slot 8, and the returned top is slot 8.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read straight out of the slot's Value field. This slot holds no object
            // reference, so only the instance slot is freed below.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.GetTeamAwardRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetTeamAwardRequest)typeof(com.drarilia.xianxia.protocols.proto.GetTeamAwardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.id = @value;

            // Returning __ret unchanged marks the call as void, with nothing left on the stack.
            return __ret;
        }
    }
}
