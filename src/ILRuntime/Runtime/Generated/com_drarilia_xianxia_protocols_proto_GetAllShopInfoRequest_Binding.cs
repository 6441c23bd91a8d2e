/*
 * Lets script code create a GetAllShopInfoRequest and set its shopId and subShopId through native
 * handlers rather than reflection. Register binds the two int setters and the parameterless
 * constructor on the AppDomain. The constructor handler consumes no stack slots and pushes the new
 * object. Each setter consumes two slots, the instance and then the value, and pushes nothing.
 * Script code therefore builds a request by constructing it first and then calling the setters on
 * the instance it received.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllShopInfoRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
            System.Type type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoRequest = typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoRequest);
            Type[] args;
            // Here the parameter list names one Int32, so only the set_ accessor taking a single
            // int is matched.
            args = new Type[]{typeof(System.Int32)};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoRequest.GetMethod("set_shopId", flag, null, args, null), set_shopId_0);
            
            args = new Type[]{typeof(System.Int32)};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoRequest.GetMethod("set_subShopId", flag, null, args, null), set_subShopId_1);

            args = new Type[]{};
            // GetConstructor with an empty args array binds the default constructor. Calls to new
            // GetAllShopInfoRequest() in script code then reach Ctor_0.
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoRequest.GetConstructor(flag, null, args, null), Ctor_0);
        }

        /// <summary>
        /// Minus(__esp, 0) is __esp itself. With no arguments to pop, the new object lands at the
        /// current top and PushObject returns the slot just above it.
        /// </summary>
        private static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.GetAllShopInfoRequest();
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllShopInfoRequest_Binding
    {
        /// <summary>
        /// Arguments sit in call order, with the instance below the value. For example, with __esp
        /// at slot 7, the value is read from slot 6, the instance from slot 5, and slot 5 is
        /// returned.
        /// </summary>
        static StackObject* set_shopId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Returning this slot without adding one removes both arguments and leaves no result,
            // which is what a void setter needs.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The Int32 is read straight from Value, which relies on the interpreter having stored
            // an int in that slot.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.GetAllShopInfoRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllShopInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the instance slot is freed. The value slot holds a plain integer and is simply
            // dropped when the top moves back to __ret.
            __intp.Free(ptr_of_this_method);

            // A null instance throws NullReferenceException here.
            instance_of_this_method.shopId = @value;

            return __ret;
        }

        /// <summary>
        /// Works like set_shopId_0 but assigns subShopId, with the same two-slot consumption and no
        /// result.
        /// </summary>
        static StackObject* set_subShopId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.GetAllShopInfoRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllShopInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.subShopId = @value;

            return __ret;
        }
    }
}
