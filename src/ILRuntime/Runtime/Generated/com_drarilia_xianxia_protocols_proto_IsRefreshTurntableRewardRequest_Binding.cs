/*
 * Lets interpreted script code construct an IsRefreshTurntableRewardRequest and set its
 * activityId, type and refreshNum by calling static handlers directly instead of going through
 * reflection. Register looks up the parameterless constructor and the three int setters, and ties
 * each one to a handler on the given AppDomain. Once registered, the interpreter calls a handler
 * with its current stack pointer. Each setter handler reads the int from the top slot and the
 * target object from the slot beneath it, frees that object slot, and assigns the property. It
 * then returns a lowered pointer, so both arguments are popped and nothing is pushed. The
 * constructor handler takes no arguments and pushes the new object.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_IsRefreshTurntableRewardRequest_Binding
    {
        static CLRRedirectionDelegate activityIdRedirection;
        static CLRRedirectionDelegate typeRedirection;
        static CLRRedirectionDelegate refreshNumRedirection;
        static CLRRedirectionDelegate ctorRedirection;

        public com_drarilia_xianxia_protocols_proto_IsRefreshTurntableRewardRequest_Binding()
        {
        }

        /// <summary>
        /// Must run on the AppDomain before script code uses these members, or those calls are not
        /// routed to the handlers here. Each lookup names the accessor by its compiled name and
        /// exact parameter types, so only an int-taking setter matches.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = (BindingFlags)(30);
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_activityId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityId_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_type", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_type_1);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_refreshNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_refreshNum_2);
            args = new Type[]{};
            // The empty argument array selects the parameterless constructor.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }

        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // No arguments are on the stack, so the new object goes into the slot at the current
            // top and the stack grows by one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest();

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_IsRefreshTurntableRewardRequest_Binding
    {
        static StackObject* set_activityId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The caller pushed the instance first and the value second, so the instance sits two
            // slots down; returning that slot as the new top pops both arguments.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int argument is held directly in the slot's Value field, so no managed-stack
            // lookup is needed to read it.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // CheckCLRTypes turns the object the interpreter stored into the CLR instance that the
            // cast expects.
            com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the managed-stack entry that the instance slot held, because that slot is
            // dropped on return.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityId = @value;

            // The setter returns nothing, so nothing is written at __ret.
            return __ret;
        }

        /// <summary>
        /// Uses the same stack layout as set_activityId_0: the value is one slot down and the
        /// instance two slots down, and both are popped.
        /// </summary>
        static StackObject* set_type_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.type = @value;

            return __ret;
        }

        /// <summary>
        /// Uses the same layout again: the int value is read first, then the instance is resolved
        /// and freed, then the property is assigned.
        /// </summary>
        static StackObject* set_refreshNum_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.refreshNum = @value;

            return __ret;
        }
    }
}
