/*
 * Gives interpreted code native read access to three int members of the nested
 * SuperGiftIndication.SuperGift type. Register binds the parameterless giftId, endTime and
 * buyTimes getters to handlers, and these handlers sit in the second declaration of this partial
 * class. Each handler takes the SuperGift object from the top stack slot, frees the slot, and
 * writes the member there as a raw Integer. This keeps the stack height the same across the call.
 * No constructor or setter is bound for this type.
 */
using System;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_SuperGiftIndication_Binding_SuperGift_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            Type[] args;
            // The nested type is named through its enclosing type, so each lookup searches
            // SuperGift's own declared members and not those of SuperGiftIndication.
            Type type = typeof(com.drarilia.xianxia.protocols.proto.SuperGiftIndication.SuperGift);
            // With an empty parameter list, the lookup selects the getter that takes no arguments.
            args = new Type[]{};
            method = type.GetMethod("get_giftId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_giftId_0);
            args = new Type[]{};
            method = type.GetMethod("get_endTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_endTime_1);
            args = new Type[]{};
            method = type.GetMethod("get_buyTimes", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_buyTimes_2);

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_SuperGiftIndication_Binding_SuperGift_Binding
    {
        static StackObject* get_giftId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // A getter's only stack entry is its target, so the result slot __ret and the target
            // slot are both __esp - 1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A null SuperGift reaches the member read below and throws NullReferenceException
            // there.
            com.drarilia.xianxia.protocols.proto.SuperGiftIndication.SuperGift instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SuperGiftIndication.SuperGift)typeof(com.drarilia.xianxia.protocols.proto.SuperGiftIndication.SuperGift).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The target's entry is released before the slot is overwritten with a number.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.giftId;

            // Marking the slot Integer makes the interpreter take Value as the int itself rather
            // than as a reference into __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning one past __ret counts the result as pushed. For example, with __esp at
            // slot 5, giftId lands in slot 4 and 5 is returned.
            return __ret + 1;
        }

        static StackObject* get_endTime_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SuperGiftIndication.SuperGift instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SuperGiftIndication.SuperGift)typeof(com.drarilia.xianxia.protocols.proto.SuperGiftIndication.SuperGift).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // endTime is stored in the int Value field in the same way as giftId, with no separate
            // handling.
            var result_of_this_method = instance_of_this_method.endTime;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same steps again, reading buyTimes.
        /// </summary>
        static StackObject* get_buyTimes_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SuperGiftIndication.SuperGift instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SuperGiftIndication.SuperGift)typeof(com.drarilia.xianxia.protocols.proto.SuperGiftIndication.SuperGift).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.buyTimes;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
