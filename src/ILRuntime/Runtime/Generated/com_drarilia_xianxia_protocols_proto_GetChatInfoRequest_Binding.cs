/*
 * Lets interpreted code create a GetChatInfoRequest and set its messgeId, a UInt64. Register binds
 * the parameterless constructor and the setter to handlers. Ctor_0 pushes a new request.
 * set_messgeId_0 reads a 64-bit value and the instance from the stack, assigns the property and
 * pushes nothing.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetChatInfoRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetChatInfoRequest);
            // The setter is matched by a single UInt64 parameter, so the lookup's type array must
            // use that type.
            args = new Type[]{typeof(System.UInt64)};
            method = type.GetMethod("set_messgeId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_messgeId_0);
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }

        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // No arguments are consumed, so the new request is pushed at the current top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            com.drarilia.xianxia.protocols.proto.GetChatInfoRequest result_of_this_method = new com.drarilia.xianxia.protocols.proto.GetChatInfoRequest();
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetChatInfoRequest_Binding
    {
        static StackObject* set_messgeId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots are consumed, the instance and the value, and returning __ret pushes no
            // result for this void setter.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A 64-bit value does not fit the int Value field, so it is read through a ulong
            // pointer that starts at Value. For example, 4294967296 (2^32) arrives whole this way,
            // where reading Value alone would give only 32 bits.
            System.UInt64 @value = *(ulong*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.GetChatInfoRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetChatInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.GetChatInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the instance slot, which refers to an object, is released here.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.messgeId = @value;

            return __ret;
        }
    }
}
