/*
 * Lets interpreted code construct a SubShopRefreshRequest and fill in its two int members through
 * native handlers. Register finds the parameterless constructor and the two setters, each matched
 * by an exact one-Int32 signature, and binds each one to a handler. Setter handlers read the int
 * and the target object from the top two stack slots, assign the member, and drop both slots. The
 * constructor handler pushes a fresh instance onto the stack.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_SubShopRefreshRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The flag set admits members of any access level or staticness, but DeclaredOnly
            // keeps out anything inherited from a base type.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.SubShopRefreshRequest);
            // Passing the parameter types means only a set_subShopId that takes exactly one Int32
            // is bound.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_subShopId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_subShopId_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_refreshType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_refreshType_1);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The constructor takes no arguments, so the result goes into the slot at __esp itself
            // and the stack grows by one.
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.SubShopRefreshRequest();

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_SubShopRefreshRequest_Binding
    {
        static StackObject* set_subShopId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Layout for a one-argument instance call: if __esp is slot 12, the target is in slot
            // 10 and the int is in slot 11. Returning slot 10 discards both, since the setter
            // yields no value.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read straight from the slot's Value field; only the target needs
            // conversion to an object.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.SubShopRefreshRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SubShopRefreshRequest)typeof(com.drarilia.xianxia.protocols.proto.SubShopRefreshRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the target slot is freed, because the int slot holds no managed reference.
            __intp.Free(ptr_of_this_method);

            // A null target throws NullReferenceException at this assignment.
            instance_of_this_method.subShopId = @value;

            return __ret;
        }

        /// <summary>
        /// Same layout and order of steps as set_subShopId_0, writing refreshType instead.
        /// </summary>
        static StackObject* set_refreshType_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.SubShopRefreshRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SubShopRefreshRequest)typeof(com.drarilia.xianxia.protocols.proto.SubShopRefreshRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.refreshType = @value;

            return __ret;
        }
    }
}
