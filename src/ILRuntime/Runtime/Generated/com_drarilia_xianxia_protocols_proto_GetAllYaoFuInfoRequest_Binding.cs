/*
 * Lets interpreted code create a GetAllYaoFuInfoRequest and set its index. Register ties the
 * parameterless constructor to Ctor_0 and the index setter to set_index_0. The constructor handler
 * pushes a fresh request onto the stack. The setter handler consumes the instance and the value
 * beneath the top, assigns index and pushes nothing back.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using com.drarilia.xianxia.protocols.proto;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Generated;
namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllYaoFuInfoRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoRequest);
            // set_index is found by its one Int32 parameter; the type array must match the
            // setter's signature exactly.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_index", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_index_0);
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }

        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Nothing is popped for a parameterless constructor, so __ret equals __esp and the new
            // request takes the next free slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoRequest result_of_this_method = new com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoRequest();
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllYaoFuInfoRequest_Binding
    {
        static StackObject* set_index_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The setter consumes two slots, the instance and the value. Returning __ret drops
            // both and pushes no result, since the setter returns void.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The value sits on top of the stack, one slot down from __esp, and its int is read
            // directly from Value.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the instance slot refers to an object, and it is released once the request is
            // in the local.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.index = @value;

            return __ret;
        }
    }
}
