/*
 * Gives interpreted script code native entry points for creating a StartStrongHoldRequest and
 * setting its two int members. Register ties the parameterless constructor and the two one-int
 * setters to handlers on the AppDomain. When the interpreter calls a handler, it passes a pointer
 * just past the call's arguments on its evaluation stack. Each setter handler takes the int and
 * the target object off the stack, assigns the member and returns a pointer that drops both slots;
 * the constructor handler pushes the new object.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_StartStrongHoldRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on StartStrongHoldRequest itself;
            // the other four flags let a member match whether it is instance or static, public or
            // not.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.StartStrongHoldRequest);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_strongHoldId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_strongHoldId_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_teamPosId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_teamPosId_1);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // No arguments sit on the stack, so Minus(__esp, 0) is __esp itself; the new object
            // goes into the current top slot, and PushObject returns the slot after it, one entry
            // higher than on entry.
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.StartStrongHoldRequest();

            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_StartStrongHoldRequest_Binding
    {
        static StackObject* set_strongHoldId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots belong to this call: the target at __esp - 2 and the int at __esp - 1.
            // Returning __esp - 2 pops both and pushes nothing, as a void setter must.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int argument is held directly in the slot's Value field, so it needs no object
            // conversion.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.StartStrongHoldRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.StartStrongHoldRequest)typeof(com.drarilia.xianxia.protocols.proto.StartStrongHoldRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The target slot is released here because it lies above the returned pointer and
            // becomes free stack space once the handler returns.
            __intp.Free(ptr_of_this_method);

            // A null target makes this assignment throw NullReferenceException.
            instance_of_this_method.strongHoldId = @value;

            return __ret;
        }

        static StackObject* set_teamPosId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.StartStrongHoldRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.StartStrongHoldRequest)typeof(com.drarilia.xianxia.protocols.proto.StartStrongHoldRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.teamPosId = @value;

            return __ret;
        }
    }
}
