/*
 * Exposes three int properties of the nested type GetTeamAwardInfoResponse.TeamAwardInfo (id, type
 * and status) to interpreted script code. The class is split into two partial pieces. The first
 * piece holds Register, which looks up each property's get accessor by name and hands the accessor
 * to the AppDomain together with its handler. The second piece holds the three handlers. Every
 * handler follows the same shape: read the instance from the top stack slot, free that slot, read
 * the field, and write the int back into the same slot. Register must run before a script touches
 * these properties, or the handlers are never reached.
 */
using System;
using System.Reflection;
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetTeamAwardInfoResponse_Binding_TeamAwardInfo_Binding
    {
        static CLRRedirectionDelegate redirection_0;

        static CLRRedirectionDelegate redirection_1;

        static CLRRedirectionDelegate redirection_2;

        /// <summary>
        /// Each of the three lookups pairs an accessor name with the handler that carries the
        /// matching suffix, so a property added later needs both a lookup here and a handler in the
        /// partial piece below. Because the search uses DeclaredOnly, only accessors declared on
        /// TeamAwardInfo itself can be matched.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse.TeamAwardInfo);
            args = new Type[]{};
            method = type.GetMethod("get_id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_id_0);

            args = new Type[]{};
            method = type.GetMethod("get_type", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_type_1);

            args = new Type[]{};
            method = type.GetMethod("get_status", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_status_2);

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetTeamAwardInfoResponse_Binding_TeamAwardInfo_Binding
    {
        /// <summary>
        /// Handles the get accessor for id. The only argument on the stack is the implicit
        /// instance.
        /// </summary>
        static StackObject* get_id_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The getter consumes one slot and produces one value, so the return value goes into
            // the instance's own slot (__esp minus 1).
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject turns the stack slot into a CLR object, using __mStack for reference slots,
            // and CheckCLRTypes converts it to the CLR type before the cast.
            com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse.TeamAwardInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse.TeamAwardInfo)typeof(com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse.TeamAwardInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released only after the instance has been read out of it. Freeing it
            // earlier would lose the object before the cast.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            // An int fits in the slot's Value field, so it is tagged as Integer and stored there
            // directly.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning one past __ret tells the interpreter that exactly one value now sits on
            // top of the stack.
            return __ret + 1;
        }

        /// <summary>
        /// Same layout as get_id_0, but it reads the type field.
        /// </summary>
        static StackObject* get_type_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse.TeamAwardInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse.TeamAwardInfo)typeof(com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse.TeamAwardInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.type;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same layout as get_id_0, but it reads the status field.
        /// </summary>
        static StackObject* get_status_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse.TeamAwardInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse.TeamAwardInfo)typeof(com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse.TeamAwardInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.status;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
