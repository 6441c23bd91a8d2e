/*
 * Lets interpreted script code create ExchangeRewarOrderRequest with its parameterless constructor
 * and call its int count setter through native handlers. Register finds each member by reflection
 * and maps it to its handler. Each handler then reads its arguments straight off the interpreter's
 * evaluation stack and writes any result back there.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_ExchangeRewarOrderRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on this type, so an inherited
            // setter or constructor would not be found.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.ExchangeRewarOrderRequest);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("set_count", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_count_0);

            args = new Type[] { };
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        private static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The constructor takes no arguments, so the new object goes into the slot at the
            // current stack top.
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);

            var clrInstance = new com.drarilia.xianxia.protocols.proto.ExchangeRewarOrderRequest();
            // PushObject stores the instance in that slot and returns the pointer just above it,
            // which becomes the new stack top.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, clrInstance, false);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_ExchangeRewarOrderRequest_Binding
    {
        static StackObject* set_count_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance sits two slots down and the value one slot down, so returning the
            // instance's slot pops both, as the setter returns nothing.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExchangeRewarOrderRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExchangeRewarOrderRequest)typeof(com.drarilia.xianxia.protocols.proto.ExchangeRewarOrderRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the object reference held in the instance slot once it has been read.
            __intp.Free(ptr_of_this_method);

            // The value read from the top slot is written onto the instance, and no result is
            // pushed.
            instance_of_this_method.count = @value;

            return __ret;
        }
    }
}
