/*
 * Gives interpreted code native read access to five members of SubShopRefreshResponse. Register
 * binds each parameterless getter to a handler; this class binds no setter and no constructor.
 * Each handler replaces the response object on top of the stack with the member's value. The four
 * int members are written as raw Integer slots, and goodsIds is pushed as an object reference
 * after an adaptor check. Both kinds of handler leave the stack at the same height it had on
 * entry.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_SubShopRefreshResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly excludes inherited getters, so each name must be declared on
            // SubShopRefreshResponse itself for its lookup to match.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse);
            // Each getter is looked up with an empty parameter list, which selects the accessor
            // overload that takes no arguments.
            args = new Type[]{};
            method = type.GetMethod("get_shopId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_shopId_0);
            args = new Type[]{};
            method = type.GetMethod("get_subShopId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_subShopId_1);
            args = new Type[]{};
            method = type.GetMethod("get_goodsIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_goodsIds_2);
            args = new Type[]{};
            method = type.GetMethod("get_refreshCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_refreshCount_3);
            args = new Type[]{};
            method = type.GetMethod("get_refreshType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_refreshType_4);

        }


        static StackObject* get_goodsIds_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The getter's single stack entry is the response at __esp - 1, and the result is
            // written back into that same slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse)typeof(com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing releases the slot's current entry so the pushed result does not sit on top
            // of a stale reference.
            __intp.Free(ptr_of_this_method);

            // A null response throws NullReferenceException at this read.
            var result_of_this_method = instance_of_this_method.goodsIds;

            object obj_result_of_this_method = result_of_this_method;
            // An adaptor that wraps a script-side object is swapped for its ILInstance, so
            // interpreted code sees its own instance rather than the wrapper.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Values that are not adaptors, null among them, are pushed directly; the returned
            // pointer is one slot above the result.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_SubShopRefreshResponse_Binding
    {
        static StackObject* get_shopId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Same target-is-result slot as in the object getters, but the int is stored in place
            // rather than pushed as an object.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse)typeof(com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.shopId;

            // Tagging the slot as Integer tells the interpreter to read Value as a number, not as
            // an index into __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning __ret + 1 counts the one result entry. For example, if __esp is slot 7,
            // the response sits in slot 6, shopId is written to slot 6, and 7 is returned.
            return __ret + 1;
        }

        /// <summary>
        /// Same steps as get_shopId_0, reading subShopId.
        /// </summary>
        static StackObject* get_subShopId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse)typeof(com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.subShopId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same steps, reading refreshCount into the target's slot as an Integer.
        /// </summary>
        static StackObject* get_refreshCount_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse)typeof(com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.refreshCount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same steps, reading refreshType; a null response throws at the member read in each of
        /// these int getters.
        /// </summary>
        static StackObject* get_refreshType_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse)typeof(com.drarilia.xianxia.protocols.proto.SubShopRefreshResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.refreshType;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
