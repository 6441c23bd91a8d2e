/*
 * Lets interpreted code create a GetChapterAwardRequest and set its fightId. Register binds the
 * parameterless constructor to Ctor_0 and the Int32 setter to set_fightId_0. Ctor_0 adds a new
 * request on top of the stack. set_fightId_0 reads the value and the instance, assigns fightId and
 * leaves the stack two slots shorter.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetChapterAwardRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetChapterAwardRequest);
            // The type array holds the setter's single Int32 parameter, which is how the
            // set_fightId overload is selected.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_fightId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fightId_0);
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }

        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With zero arguments, __ret is the current top, and PushObject places the new request
            // there.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            com.drarilia.xianxia.protocols.proto.GetChapterAwardRequest result_of_this_method = new com.drarilia.xianxia.protocols.proto.GetChapterAwardRequest();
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetChapterAwardRequest_Binding
    {
        static StackObject* set_fightId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret points two slots down, at the instance. Returning it unchanged pops both the
            // instance and the value and pushes nothing.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The value is the last argument, so it is on top, one slot below __esp, and is read
            // as an int from Value.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.GetChapterAwardRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetChapterAwardRequest)typeof(com.drarilia.xianxia.protocols.proto.GetChapterAwardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed after its object is in the local; the primitive value
            // slot is not passed to Free.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.fightId = @value;

            return __ret;
        }
    }
}
