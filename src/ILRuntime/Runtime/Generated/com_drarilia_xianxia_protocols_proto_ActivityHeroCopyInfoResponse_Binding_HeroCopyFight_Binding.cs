/*
 * Gives interpreted code direct access to two integer properties of the HeroCopyFight type, which
 * is nested inside ActivityHeroCopyInfoResponse. Register finds the parameterless getters on the
 * nested type and binds each one to a handler. Each handler takes the HeroCopyFight instance from
 * the top stack slot, frees that slot and writes the property into it as an Integer. A call
 * therefore takes one slot and leaves one, and no entry is added to __mStack.
 */
using System;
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_ActivityHeroCopyInfoResponse_Binding_HeroCopyFight_Binding
    {
        /// <summary>
        /// Both getters are found with the same flags and an empty argument list, so only
        /// parameterless accessors declared on HeroCopyFight itself can match.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            // The nested type is named through its enclosing message type. Because of
            // DeclaredOnly, the lookup sees only members declared on HeroCopyFight, not members of
            // the enclosing type or of any base type.
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse.HeroCopyFight);
            args = new Type[]{};
            method = type.GetMethod("get_heroCopyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_heroCopyId_0);
            args = new Type[]{};
            method = type.GetMethod("get_sortId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_sortId_1);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_ActivityHeroCopyInfoResponse_Binding_HeroCopyFight_Binding
    {
        /// <summary>
        /// Handler for heroCopyId. The instance is the only argument and sits one slot below __esp,
        /// which is also where the result goes.
        /// </summary>
        static StackObject* get_heroCopyId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse.HeroCopyFight instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse.HeroCopyFight)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse.HeroCopyFight).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroCopyId;

            // The number is stored inline with an Integer tag, so nothing needs releasing later
            // when the slot is overwritten.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for sortId. It uses the same layout as heroCopyId: with __esp at slot 6, the
        /// instance in slot 5 is replaced by sortId, and slot 6 becomes the new top.
        /// </summary>
        static StackObject* get_sortId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse.HeroCopyFight instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse.HeroCopyFight)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse.HeroCopyFight).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.sortId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
