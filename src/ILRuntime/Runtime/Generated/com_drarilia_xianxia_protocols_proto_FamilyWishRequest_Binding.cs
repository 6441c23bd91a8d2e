/*
 * Lets interpreted code create FamilyWishRequest objects and set their heroId through direct
 * handlers instead of reflection. Register binds the public parameterless constructor to Ctor_0
 * and the Int32 setter set_heroId to set_heroId_0. Both are registered with
 * RegisterCLRMethodRedirection, the same call used for ordinary methods.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyWishRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.FamilyWishRequest);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_heroId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_heroId_0);

            args = new Type[]{};
            // GetConstructor with the same flags and an empty type list picks the public
            // constructor with no parameters.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            // The constructor takes no arguments, so nothing is popped. __ret is the current top,
            // and the new object is pushed there, which grows the stack by one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            // isNewObj is not consulted; every call builds a fresh object with new.
            var result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.FamilyWishRequest();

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyWishRequest_Binding
    {
        static StackObject* set_heroId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // This setter uses two slots, the instance at __esp - 2 and the new heroId at __esp -
            // 1. Returning __ret pops both and pushes nothing.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read inline from Value; only the instance slot below is passed to Free.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.FamilyWishRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Any Int32 is assigned as given; the handler does no validation.
            instance_of_this_method.heroId = @value;

            return __ret;
        }
    }
}
