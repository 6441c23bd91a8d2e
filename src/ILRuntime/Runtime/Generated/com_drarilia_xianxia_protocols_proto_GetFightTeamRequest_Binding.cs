/*
 * Lets interpreted code create a GetFightTeamRequest and set its fightId through direct stack
 * handlers instead of reflective calls. Register binds the public parameterless constructor and
 * the one-Int32 setter. The constructor handler pushes a new object onto the stack, and the setter
 * handler consumes the instance and the value and leaves nothing behind.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetFightTeamRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamRequest);
            // A single Int32 parameter type picks out the setter; GetMethod finds it only if
            // fightId is declared with that type.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_fightId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fightId_0);
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }
        /// <summary>
        /// Takes no arguments and pushes one result, so the stack grows by one slot.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.GetFightTeamRequest();
            // Minus(__esp, 0) is __esp itself, so the new object lands in the first free slot.
            return ILIntepreter.PushObject(ILIntepreter.Minus(__esp, 0), __mStack, result_of_this_method);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetFightTeamRequest_Binding
    {
        static StackObject* set_fightId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two arguments come in and none go out. Returning __esp - 2 pops both the instance
            // and the value.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int argument is read straight from the slot's Value; only the instance slot is
            // freed below.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.GetFightTeamRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFightTeamRequest)typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // A null instance makes this assignment throw NullReferenceException.
            instance_of_this_method.fightId = @value;

            return __ret;
        }
    }
}
