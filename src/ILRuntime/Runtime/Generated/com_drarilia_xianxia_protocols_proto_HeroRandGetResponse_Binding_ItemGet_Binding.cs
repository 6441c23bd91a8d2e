/*
 * Maps script reads of ItemGet's itemId, star and type to direct field reads once Register has run
 * on the AppDomain. Register finds each parameterless getter by name on the nested ItemGet type
 * and links it to the matching handler. Each handler takes the ItemGet instance from the top stack
 * slot, frees that slot and writes the field into the same slot as an inline Integer. One value
 * goes in and one comes out.
 */
using System;
using System.Reflection;

using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_HeroRandGetResponse_Binding_ItemGet_Binding
    {
        private static CLRRedirectionDelegate redirection0;
        private static CLRRedirectionDelegate redirection1;
        private static CLRRedirectionDelegate redirection2;

        public com_drarilia_xianxia_protocols_proto_HeroRandGetResponse_Binding_ItemGet_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase info;
            Type[] args;
            // The nested type is reached through HeroRandGetResponse.ItemGet. With DeclaredOnly,
            // only getters declared on ItemGet itself can match.
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.HeroRandGetResponse.ItemGet);
            args = new Type[]{};
            info = type.GetMethod("get_itemId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, get_itemId_0);
            args = new Type[]{};
            info = type.GetMethod("get_star", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, get_star_1);
            args = new Type[]{};
            info = type.GetMethod("get_type", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, get_type_2);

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_HeroRandGetResponse_Binding_ItemGet_Binding
    {
        /// <summary>
        /// Worked case: the instance sits at __esp - 1 and itemId is 42. The slot is retagged as
        /// Integer holding 42, and __ret + 1, which equals the old __esp, becomes the new top.
        /// </summary>
        static StackObject* get_itemId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HeroRandGetResponse.ItemGet instance_of_this_method = (com.drarilia.xianxia.protocols.proto.HeroRandGetResponse.ItemGet)typeof(com.drarilia.xianxia.protocols.proto.HeroRandGetResponse.ItemGet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free runs before the slot is rewritten below, while the instance is still held in
            // the local variable for the field read.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.itemId;

            // The slot's type tag has to change from object to Integer, or the interpreter would
            // still read it as an object reference.
            __ret->ObjectType = ObjectTypes.Integer;
            // Value is an int, so the field must convert implicitly to int for this assignment to
            // compile.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Follows the same flow as get_itemId_0 but reads star into the reused slot.
        /// </summary>
        static StackObject* get_star_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HeroRandGetResponse.ItemGet instance_of_this_method = (com.drarilia.xianxia.protocols.proto.HeroRandGetResponse.ItemGet)typeof(com.drarilia.xianxia.protocols.proto.HeroRandGetResponse.ItemGet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.star;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Follows the same flow as get_itemId_0 but reads type into the reused slot.
        /// </summary>
        static StackObject* get_type_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HeroRandGetResponse.ItemGet instance_of_this_method = (com.drarilia.xianxia.protocols.proto.HeroRandGetResponse.ItemGet)typeof(com.drarilia.xianxia.protocols.proto.HeroRandGetResponse.ItemGet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.type;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
