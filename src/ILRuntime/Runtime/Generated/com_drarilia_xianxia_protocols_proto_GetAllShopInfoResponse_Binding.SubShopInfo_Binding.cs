/*
 * Exposes three SubShopInfo getters to script code through native handlers bound in Register.
 * subShopId and refreshCount are written inline into the instance's slot as Integer values.
 * goodsInfo is handed back as an object through PushObject, after unwrapping a cross-binding
 * adaptor into the interpreted instance it wraps. Every handler takes the instance from the top
 * slot and frees it before writing the result into that slot, so one slot is consumed and one
 * produced.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_Binding_SubShopInfo_Binding
    {
        /// <summary>
        /// Each lookup uses an empty parameter list, so only the parameterless accessor of each
        /// property is bound.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
            System.Type type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_SubShopInfo = typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo);
            Type[] args;
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_SubShopInfo.GetMethod("get_subShopId", flag, null, args, null), get_subShopId_0);
            
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_SubShopInfo.GetMethod("get_refreshCount", flag, null, args, null), get_refreshCount_1);

            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_SubShopInfo.GetMethod("get_goodsInfo", flag, null, args, null), get_goodsInfo_2);
        }

        /// <summary>
        /// Reads goodsInfo and replaces the instance on the stack with it, returning the pointer
        /// just above the result.
        /// </summary>
        private static StackObject* get_goodsInfo_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // A null instance throws NullReferenceException here, after its slot has already been
            // freed.
            var result_of_this_method = instance_of_this_method.goodsInfo;

            object obj_result_of_this_method = result_of_this_method;
            // An adaptor wraps an interpreted object for the CLR side, so script code is given
            // ILInstance, the object it knows, instead.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Values that are not adaptors, null included, are pushed unchanged.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_Binding_SubShopInfo_Binding
    {
        /// <summary>
        /// Example: with __esp at slot 6, the instance is read from slot 5 and subShopId is written
        /// into slot 5 as an Integer. Slot 6 is returned.
        /// </summary>
        static StackObject* get_subShopId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.subShopId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Follows the same inline protocol as get_subShopId_0, returning refreshCount in place of
        /// the instance.
        /// </summary>
        static StackObject* get_refreshCount_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.refreshCount;

            // The slot is tagged Integer so the interpreter reads Value as a 32-bit integer.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
