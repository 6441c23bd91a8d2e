/*
 * Lets interpreted script code construct a HeroRandGetRequest and assign its type and id without
 * reflection. Register must run against the AppDomain before the script makes these calls. It
 * finds the two int setters and the parameterless constructor by exact signature and maps each one
 * to a handler. Every handler reads its arguments from the interpreter's evaluation stack relative
 * to __esp and performs the real CLR operation. It then returns the new stack top: the setters
 * leave nothing behind, and the constructor leaves one object.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_HeroRandGetRequest_Binding
    {
        private static CLRRedirectionDelegate redirection0;
        private static CLRRedirectionDelegate redirection1;
        private static CLRRedirectionDelegate redirection2;

        public com_drarilia_xianxia_protocols_proto_HeroRandGetRequest_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members that HeroRandGetRequest declares itself,
            // so inherited members are never matched.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase info;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.HeroRandGetRequest);
            // The args array must match the setter's single int parameter exactly, or GetMethod
            // returns no method.
            args = new Type[]{typeof(System.Int32)};
            info = type.GetMethod("set_type", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, set_type_0);
            args = new Type[]{typeof(System.Int32)};
            info = type.GetMethod("set_id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, set_id_1);

            // An empty args array selects the parameterless constructor.
            args = new Type[]{};
            info = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, Ctor_0);


        }


        /// <summary>
        /// The constructor takes no arguments, so Minus(__esp, 0) is the current top itself. The
        /// new object is pushed there and the stack grows by one slot.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);


            global::com.drarilia.xianxia.protocols.proto.HeroRandGetRequest result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.HeroRandGetRequest();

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_HeroRandGetRequest_Binding
    {
        /// <summary>
        /// Trace for script code doing req.type = 5: the stack holds the instance and then 5, with
        /// __esp just past 5. Minus(__esp, 1) reads 5 and Minus(__esp, 2) reads the instance.
        /// Because the setter returns void, returning Minus(__esp, 2) pops both slots.
        /// </summary>
        static StackObject* set_type_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is held inline in the slot's Value, so it carries no managed object and
            // needs no Free, unlike the instance below.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // CheckCLRTypes adjusts the stack value to its CLR form before the cast. The cast
            // throws if the slot holds another type, and a null instance only fails at the
            // assignment.
            com.drarilia.xianxia.protocols.proto.HeroRandGetRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.HeroRandGetRequest)typeof(com.drarilia.xianxia.protocols.proto.HeroRandGetRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free releases the slot's reference to the instance, while the local variable keeps
            // the object alive for the assignment.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.type = @value;

            return __ret;
        }

        /// <summary>
        /// Uses the same stack layout and order as set_type_0 but writes id instead of type.
        /// </summary>
        static StackObject* set_id_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.HeroRandGetRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.HeroRandGetRequest)typeof(com.drarilia.xianxia.protocols.proto.HeroRandGetRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.id = @value;

            return __ret;
        }
    }
}
