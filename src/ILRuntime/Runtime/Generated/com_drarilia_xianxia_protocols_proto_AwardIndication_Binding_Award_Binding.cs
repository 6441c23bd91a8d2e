/*
 * Lets interpreted ILRuntime code read the itemId and itemNum of an AwardIndication.Award through
 * direct handlers. Register binds both parameterless getters. Each handler consumes the Award
 * instance from the top slot and leaves an Integer slot in its place.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_AwardIndication_Binding_Award_Binding
    {
        /// <summary>
        /// Each getter is found by its get_ name with an empty argument array, which limits the
        /// match to the parameterless accessor.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            // The lookups target the nested Award type, so the handlers cast their instance to
            // Award rather than to AwardIndication.
            Type type = typeof(com.drarilia.xianxia.protocols.proto.AwardIndication.Award);
            args = new Type[]{};
            method = type.GetMethod("get_itemId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_itemId_0);
            args = new Type[]{};
            method = type.GetMethod("get_itemNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_itemNum_1);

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_AwardIndication_Binding_Award_Binding
    {
        /// <summary>
        /// Handler for itemId. The result reuses the instance's slot after that slot has been
        /// freed.
        /// </summary>
        static StackObject* get_itemId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject resolves the slot to its object in __mStack. A slot that holds something
            // other than an Award makes the cast throw InvalidCastException.
            com.drarilia.xianxia.protocols.proto.AwardIndication.Award instance_of_this_method = (com.drarilia.xianxia.protocols.proto.AwardIndication.Award)typeof(com.drarilia.xianxia.protocols.proto.AwardIndication.Award).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.itemId;

            // An Integer slot carries the id directly in Value. For example, itemId 2001 becomes
            // Value 2001, and __ret + 1 marks the one pushed result.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for itemNum. It has the same shape as itemId, and the count is returned as an
        /// Integer slot.
        /// </summary>
        static StackObject* get_itemNum_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AwardIndication.Award instance_of_this_method = (com.drarilia.xianxia.protocols.proto.AwardIndication.Award)typeof(com.drarilia.xianxia.protocols.proto.AwardIndication.Award).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.itemNum;

            // The count is stored without conversion, so a value of 0 is returned as 0 rather than
            // treated as empty.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
