/*
 * Gives script code direct access to the result and errDesc getters of KickUserIndication.
 * Register ties each parameterless getter to a handler, and the two handlers are split between the
 * two pieces of this partial class. Each handler takes the indication from the top slot, frees
 * that slot and reads the property. It then writes the value into the same slot, so the stack
 * depth does not change.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_KickUserIndication_Binding
    {
        static CLRRedirectionDelegate resultRedirection;
        static CLRRedirectionDelegate errDescRedirection;

        public com_drarilia_xianxia_protocols_proto_KickUserIndication_Binding()
        {
        }

        /// <summary>
        /// Both getters are looked up with an empty argument array, so only the parameterless
        /// accessors match.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = (BindingFlags)(30);
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.KickUserIndication);
            args = new Type[]{};
            method = type.GetMethod("get_result", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_result_0);
            args = new Type[]{};
            method = type.GetMethod("get_errDesc", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_errDesc_1);
        }

        static StackObject* get_errDesc_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The indication is the sole argument, so its slot becomes the slot for the result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.KickUserIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.KickUserIndication)typeof(com.drarilia.xianxia.protocols.proto.KickUserIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.errDesc;

            // errDesc is pushed as an object through the managed stack, and PushObject returns the
            // pointer just above the slot it filled.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_KickUserIndication_Binding
    {
        static StackObject* get_result_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance slot is reused for the result, as in get_errDesc_1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.KickUserIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.KickUserIndication)typeof(com.drarilia.xianxia.protocols.proto.KickUserIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.result;

            // The result is written straight into the slot as an Integer-typed value, so no
            // managed-stack entry is used.
            __ret->ObjectType = ObjectTypes.Integer;
            // Whatever its declared type, result is stored as its int value, which script code
            // reads back as a 32-bit integer.
            __ret->Value = (int)result_of_this_method;
            // The returned pointer is one past the filled slot, which leaves the integer on top of
            // the stack.
            return __ret + 1;
        }
    }
}
