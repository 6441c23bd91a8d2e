/*
 * Gives interpreted code direct access to ten getters and two setters of the nested CLR class
 * FamilyWishListResponse.WishData. Register resolves each accessor by name and exact parameter
 * list and attaches a handler. A getter handler takes the instance off the stack and writes the
 * property value into the same slot. A setter handler reads the new value from the top slot and
 * the instance from the slot below, assigns the property, and leaves both slots consumed with
 * nothing pushed. Ints and bools are stored inline as Integer, while the roleName reference goes
 * through the managed object list __mStack.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyWishListResponse_Binding_WishData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts matches to accessors declared on WishData itself, so
            // inherited members are never redirected here.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData);
            args = new Type[]{};
            method = type.GetMethod("get_roleUid", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_roleUid_0);
            args = new Type[]{};
            method = type.GetMethod("get_hasCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_hasCount_1);
            // Setters are looked up with their parameter type, Int32 here and Boolean for
            // set_isGive, so GetMethod matches the exact one-argument signature.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_hasCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_hasCount_2);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_isGive", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_isGive_3);
            args = new Type[]{};
            method = type.GetMethod("get_itemId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_itemId_4);
            args = new Type[]{};
            method = type.GetMethod("get_roleName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_roleName_5);
            args = new Type[]{};
            method = type.GetMethod("get_isGive", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isGive_6);
            args = new Type[]{};
            method = type.GetMethod("get_needCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_needCount_7);
            args = new Type[]{};
            method = type.GetMethod("get_head", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_head_8);
            args = new Type[]{};
            method = type.GetMethod("get_headFrame", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_headFrame_9);
            args = new Type[]{};
            method = type.GetMethod("get_position", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_position_10);
            args = new Type[]{};
            method = type.GetMethod("get_roleLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_roleLevel_11);


        }


        /// <summary>
        /// roleName is a reference, so unlike the int getters its result cannot sit inline in the
        /// slot.
        /// </summary>
        static StackObject* get_roleName_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The only argument is the instance, so the result slot is the instance's slot, one
            // below the top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes turns the interpreter's stored object into the CLR WishData before the
            // cast.
            global::com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData)typeof(global::com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free runs after the instance is read out, because the slot is then overwritten with
            // the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.roleName;

            // The string is pushed through __mStack without an adaptor unwrapping step. PushObject
            // stores the reference for this slot and returns the pointer past it, which becomes
            // the new stack top.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyWishListResponse_Binding_WishData_Binding
    {
        /// <summary>
        /// Follows the same pattern as the other int getters in this class: read the instance,
        /// release its slot, and write the int back inline.
        /// </summary>
        static StackObject* get_roleUid_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.roleUid;

            // Tagging the slot Integer tells the interpreter the value lives in Value itself, with
            // no __mStack entry.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // __ret + 1 leaves one value on the stack where the instance was, so the depth is the
            // same as before the call.
            return __ret + 1;
        }

        static StackObject* get_hasCount_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // hasCount is an int property and can be read back after set_hasCount_2 writes it.
            var result_of_this_method = instance_of_this_method.hasCount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* set_hasCount_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // A setter uses two slots, the instance below and the new value on top, so __ret is
            // two below the top. Returning __ret itself leaves neither slot on the stack, as a
            // void call should.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read straight from the slot's Value; only the instance slot below is
            // passed to Free.
            System.Int32 @value = ptr_of_this_method->Value;

            // Arguments are read top down. For example, with the stack top at slot 10, the value
            // is slot 9 and the instance slot 8, and the handler returns slot 8 as the new top.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // There is no range check, so any Int32 the script passes, negative values included,
            // reaches the property unchanged.
            instance_of_this_method.hasCount = @value;

            return __ret;
        }

        static StackObject* set_isGive_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Only exactly 1 decodes as true; 0 and any other number in the slot become false.
            System.Boolean @value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The decoded flag is assigned only after the instance slot has been released; nothing
            // is pushed in return.
            instance_of_this_method.isGive = @value;

            return __ret;
        }

        static StackObject* get_itemId_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // itemId is an int, returned inline like the other int getters.
            var result_of_this_method = instance_of_this_method.itemId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_isGive_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isGive;

            // Encoding true as 1 and false as 0 matches the == 1 test in set_isGive_3, so a value
            // written by that setter reads back unchanged.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* get_needCount_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // needCount follows the same int path: stored in Value and tagged Integer.
            var result_of_this_method = instance_of_this_method.needCount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_head_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // head is an int, so it can be stored inline without touching __mStack.
            var result_of_this_method = instance_of_this_method.head;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_headFrame_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // headFrame is copied into Value as it is, with no conversion.
            var result_of_this_method = instance_of_this_method.headFrame;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_position_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // position is returned as a plain Integer slot like the other int fields.
            var result_of_this_method = instance_of_this_method.position;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_roleLevel_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishListResponse.WishData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // roleLevel, like the other int getters, is copied into Value; returning __ret + 1
            // leaves this one result on the stack.
            var result_of_this_method = instance_of_this_method.roleLevel;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
