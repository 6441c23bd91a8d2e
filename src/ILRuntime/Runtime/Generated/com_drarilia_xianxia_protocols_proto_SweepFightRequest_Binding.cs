/*
 * Lets interpreted code construct a SweepFightRequest and set its four int members through native
 * handlers. Register binds the parameterless constructor and the four setters, each matched by
 * name and an exact one-Int32 signature. Every setter handler follows the same steps: it reads the
 * int from the top slot, converts the target object from the slot below it, frees that target
 * slot, assigns the member, and returns a pointer two slots lower. The constructor handler pushes
 * a new instance.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_SweepFightRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The flags allow public and non-public, instance and static members, but DeclaredOnly
            // stops a setter inherited from a base type from matching.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.SweepFightRequest);
            // Each setter is located by its exact parameter list, so a set_fightId overload with a
            // different signature would not be bound.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_fightId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fightId_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_sweepTimes", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_sweepTimes_1);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_fightType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fightType_2);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_acitivityType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_acitivityType_3);

            // An empty type array selects the constructor that takes no parameters.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The constructor call has no arguments, so the pointer offset is zero and the new
            // object takes the slot at the current top; PushObject returns the next slot.
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.SweepFightRequest();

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_SweepFightRequest_Binding
    {
        static StackObject* set_fightId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The call owns two slots. For example, with __esp at slot 20, the target is slot 18
            // and fightId's value is slot 19; returning 18 removes both and pushes nothing.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read straight from Value, and only the target needs converting to an
            // object.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // CheckCLRTypes gives a CLR-typed value for the cast; a null target goes on to throw
            // NullReferenceException at the assignment.
            com.drarilia.xianxia.protocols.proto.SweepFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SweepFightRequest)typeof(com.drarilia.xianxia.protocols.proto.SweepFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the target slot holds a managed entry, so it is the only slot freed.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.fightId = @value;

            return __ret;
        }

        /// <summary>
        /// Same layout and order as set_fightId_0, assigning sweepTimes.
        /// </summary>
        static StackObject* set_sweepTimes_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.SweepFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SweepFightRequest)typeof(com.drarilia.xianxia.protocols.proto.SweepFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.sweepTimes = @value;

            return __ret;
        }

        /// <summary>
        /// Same steps again, assigning fightType.
        /// </summary>
        static StackObject* set_fightType_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.SweepFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SweepFightRequest)typeof(com.drarilia.xianxia.protocols.proto.SweepFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.fightType = @value;

            return __ret;
        }

        /// <summary>
        /// Same steps again, assigning acitivityType.
        /// </summary>
        static StackObject* set_acitivityType_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.SweepFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SweepFightRequest)typeof(com.drarilia.xianxia.protocols.proto.SweepFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.acitivityType = @value;

            return __ret;
        }
    }
}
