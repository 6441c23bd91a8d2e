/*
 * Lets interpreted code create FamilyGetRankRequest objects and set their int bossId and startRank
 * through direct handlers instead of reflection. Register looks up the two setters and the public
 * parameterless constructor, then enters each into the AppDomain's redirection table. Calls are
 * redirected only after Register has run on that AppDomain. Each handler reads its arguments from
 * the interpreter stack below __esp, acts on the real protocol object, and returns the new stack
 * top.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRankRequest_Binding
    {
        /// <summary>
        /// Runs in place of `new FamilyGetRankRequest()`. With no arguments, Minus(__esp, 0) is
        /// __esp itself, so the new instance goes into the current top slot, and the slot
        /// PushObject returns above it becomes the new top.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var result_of_this_method = ILIntepreter.Minus(__esp, 0);


            com.drarilia.xianxia.protocols.proto.FamilyGetRankRequest instance_of_this_method = new com.drarilia.xianxia.protocols.proto.FamilyGetRankRequest();

            return ILIntepreter.PushObject(result_of_this_method, __mStack, instance_of_this_method);
        }


        /// <summary>
        /// Limits lookups to public members declared on the protocol type itself, instance or
        /// static; DeclaredOnly keeps inherited members from matching.
        /// </summary>
        static BindingFlags flag_declared_public_binding = BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static;
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankRequest);
            args = new Type[] { typeof(System.Int32) };
            // GetMethod matches the exact parameter list, so it finds this setter only while the
            // setter takes an Int32.
            method = type.GetMethod("set_bossId", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_bossId_0);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("set_startRank", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_startRank_1);

            args = new Type[]{};
            method = type.GetConstructor(flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRankRequest_Binding
    {
        /// <summary>
        /// Runs in place of the bossId setter. The instance sits two slots below __esp and the
        /// value one slot below. The call consumes both slots and pushes nothing, so the lower
        /// slot, __ret, becomes the new top. For example, with __esp at slot 10 the value is read
        /// from 9, the instance from 8, and 8 is returned.
        /// </summary>
        static StackObject* set_bossId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int argument sits directly in the slot's Value field, so it needs no __mStack
            // lookup and no freeing.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // ToObject turns the slot into a managed object, looking object slots up in __mStack,
            // and CheckCLRTypes fits that object to the protocol type before the cast.
            com.drarilia.xianxia.protocols.proto.FamilyGetRankRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released once its object has been read, because the slot is no
            // longer part of the stack after this call.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.bossId = @value;

            return __ret;
        }

        /// <summary>
        /// Uses the same two-slot layout and the same returned top as set_bossId_0, but assigns
        /// startRank.
        /// </summary>
        static StackObject* set_startRank_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.startRank = @value;

            return __ret;
        }
    }
}
