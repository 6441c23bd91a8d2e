/*
 * Redirects interpreted calls to the getters time, isWish and wishData of FamilyWishListResponse
 * to handlers that read the property straight off the CLR object. Register binds each
 * parameterless getter to its handler. Each handler replaces the instance slot at the top of the
 * interpreter stack with the result, using its own encoding: a 64-bit Long for time, an Integer 0
 * or 1 for isWish, and an object reference in __mStack for wishData.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyWishListResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public instance getters declared on FamilyWishListResponse itself are the only ones
            // matched, and the empty args array selects the parameterless overload.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.FamilyWishListResponse);
            args = new Type[]{};
            method = type.GetMethod("get_time", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_time_0);
            args = new Type[]{};
            method = type.GetMethod("get_isWish", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isWish_1);
            args = new Type[]{};
            method = type.GetMethod("get_wishData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_wishData_2);


        }


        static StackObject* get_wishData_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance sits one below the top; its slot is where the getter's result is
            // written.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.FamilyWishListResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.FamilyWishListResponse)typeof(global::com.drarilia.xianxia.protocols.proto.FamilyWishListResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance is read out before Free releases the slot, because the same slot is
            // then reused for the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.wishData;

            object obj_result_of_this_method = result_of_this_method;
            // An adaptor wrapping an interpreted object is unwrapped to its ILInstance, so
            // interpreted code sees its own type rather than the bridge.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Any other value is pushed as it is through __mStack.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyWishListResponse_Binding
    {
        static StackObject* get_time_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishListResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishListResponse)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishListResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.time;

            // time needs 64 bits, so the slot is tagged Long and written through a long pointer
            // that starts at Value. That pointer writes eight bytes, beyond the int-sized Value
            // field. An assignment to Value alone would cut the number down to 32 bits.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_isWish_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishListResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishListResponse)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishListResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The instance slot has already been freed, and only the bool result remains to be
            // stored in it.
            var result_of_this_method = instance_of_this_method.isWish;

            __ret->ObjectType = ObjectTypes.Integer;
            // A bool has no slot type of its own here; it travels as Integer, with 1 for true and
            // 0 for false.
            __ret->Value = result_of_this_method ? 1 : 0;
            // Returning __ret + 1 means the single argument was consumed and one result produced,
            // so the stack depth is unchanged.
            return __ret + 1;
        }
    }
}
