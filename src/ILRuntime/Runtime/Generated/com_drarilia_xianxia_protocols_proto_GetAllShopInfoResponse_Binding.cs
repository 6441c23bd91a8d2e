/*
 * Binds the shopId and subShopInfo getters of GetAllShopInfoResponse to native handlers so script
 * code reads them without reflection. shopId goes back as an inline Integer slot. subShopInfo goes
 * back through PushObject, after unwrapping a cross-binding adaptor into its interpreted instance.
 * Both handlers replace the instance in the top slot with the result and return the pointer just
 * above it.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_Binding
    {
        /// <summary>
        /// The empty args arrays restrict each lookup to the parameterless get_ accessor declared
        /// on this type.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
            System.Type type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse = typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse);
            Type[] args;
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse.GetMethod("get_shopId", flag, null, args, null), get_shopId_0);
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse.GetMethod("get_subShopInfo", flag, null, args, null), get_subShopInfo_1);
        }

        /// <summary>
        /// Pops the response instance, frees its slot and puts subShopInfo there through
        /// PushObject.
        /// </summary>
        private static StackObject* get_subShopInfo_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.subShopInfo;

            object obj_result_of_this_method = result_of_this_method;
            // A cross-binding adaptor is unwrapped to its ILInstance so script code receives its
            // own object rather than the CLR-side wrapper.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_Binding
    {
        /// <summary>
        /// Writes shopId straight into the instance's freed slot as an Integer and returns the slot
        /// above it. For example, __esp at slot 2 reads from slot 1, writes to slot 1 and returns
        /// slot 2.
        /// </summary>
        static StackObject* get_shopId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.shopId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
