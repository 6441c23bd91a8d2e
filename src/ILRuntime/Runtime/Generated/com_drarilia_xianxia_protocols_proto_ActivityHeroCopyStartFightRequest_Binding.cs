/*
 * Lets script code create an ActivityHeroCopyStartFightRequest and fill in five of its properties
 * without reflection. Register binds the parameterless constructor and five setters, each found by
 * name and exact parameter type, to static handlers. The constructor handler pushes a new request
 * onto the stack. Each setter handler then takes the request and one value off the stack and
 * assigns the property. Setters push nothing back, so each setter call shrinks the stack by two
 * slots.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_ActivityHeroCopyStartFightRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest);
            // The parameter type array chooses the overload. set_enemyInfo matches only with a
            // single StartFightRequest.EnemyInfo parameter, and each integer setter matches only
            // with a single Int32.
            args = new Type[]{typeof(global::com.drarilia.xianxia.protocols.proto.StartFightRequest.EnemyInfo)};
            method = type.GetMethod("set_enemyInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_enemyInfo_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_difffightId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_difffightId_1);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_sHeroCopyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_sHeroCopyId_2);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_activityType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityType_3);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_teamPoseId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_teamPoseId_4);

            // An empty type array passed to GetConstructor selects the parameterless constructor.
            // It is registered through the same redirection call as the setters.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Setter handler for an object property. The arguments sit below __esp in call order: the
        /// instance at __esp - 2, with the value on top at __esp - 1.
        /// </summary>
        static StackObject* set_enemyInfo_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret is set to the instance slot, the lowest slot the call uses. For example, with
            // __esp at slot 10, the instance is in slot 8 and the value in slot 9, and slot 8
            // becomes the new top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.StartFightRequest.EnemyInfo @value = (global::com.drarilia.xianxia.protocols.proto.StartFightRequest.EnemyInfo)typeof(global::com.drarilia.xianxia.protocols.proto.StartFightRequest.EnemyInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The value slot refers to a managed object through __mStack, so it is released as
            // soon as the object has been read out.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest)typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The value has already been through CheckCLRTypes, so the property receives it as the
            // compiled EnemyInfo type.
            instance_of_this_method.enemyInfo = value;

            // Returning __ret without writing into it pushes nothing, which matches a setter that
            // returns no value.
            return __ret;
        }


        /// <summary>
        /// Constructor handler. It takes no arguments, so __ret equals __esp and the new request is
        /// pushed at the current top.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest();

            // PushObject records the new object in __mStack and returns the next slot, so the
            // stack grows by one slot, for example from slot 5 to slot 6.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_ActivityHeroCopyStartFightRequest_Binding
    {
        /// <summary>
        /// Integer setter. The arguments are laid out as in set_enemyInfo: the instance at __esp -
        /// 2 and the value at __esp - 1.
        /// </summary>
        static StackObject* set_difffightId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The number is read inline from the slot's Value. The slot is not passed to Free
            // because it holds the number itself rather than a reference into __mStack.
            System.Int32 @value = ptr_of_this_method->Value;

            // The instance was pushed before the value, so it lies one slot deeper.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.difffightId = @value;

            // Both argument slots are dropped and nothing is pushed. For example, with __esp at
            // slot 7, slot 5 becomes the new top.
            return __ret;
        }

        static StackObject* set_sHeroCopyId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.sHeroCopyId = @value;

            return __ret;
        }

        /// <summary>
        /// Uses the same two-slot layout as set_difffightId, assigning activityType.
        /// </summary>
        static StackObject* set_activityType_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityType = @value;

            return __ret;
        }

        /// <summary>
        /// Sets teamPoseId. Like the other integer setters, it takes both slots and returns __ret,
        /// so nothing is pushed.
        /// </summary>
        static StackObject* set_teamPoseId_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.teamPoseId = @value;

            return __ret;
        }
    }
}
