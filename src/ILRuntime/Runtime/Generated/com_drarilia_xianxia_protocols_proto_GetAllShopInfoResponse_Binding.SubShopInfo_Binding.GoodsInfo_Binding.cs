/*
 * Redirects the goodsId and buyTimes getters of the nested GoodsInfo type to native handlers for
 * script code. Register matches each parameterless accessor by reflection and hands it to the
 * AppDomain. Both handlers pop the instance from the top slot, free it, and write the int property
 * into that same slot tagged as Integer. The returned top is one above the result, so each call
 * leaves stack depth unchanged.
 */
using System;
using System.Reflection;

using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_Binding_SubShopInfo_Binding_GoodsInfo_Binding
    {
        /// <summary>
        /// DeclaredOnly together with an empty parameter list picks the parameterless getter
        /// declared on GoodsInfo itself.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
            System.Type type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_SubShopInfo_GoodsInfo = typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo.GoodsInfo);
            Type[] args;
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_SubShopInfo_GoodsInfo.GetMethod("get_goodsId", flag, null, args, null), get_goodsId_0);
            
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_SubShopInfo_GoodsInfo.GetMethod("get_buyTimes", flag, null, args, null), get_buyTimes_1);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_Binding_SubShopInfo_Binding_GoodsInfo_Binding
    {
        /// <summary>
        /// Example: with __esp at slot 4, the instance comes from slot 3 and goodsId is written
        /// into slot 3. Slot 4 is returned as the new top.
        /// </summary>
        static StackObject* get_goodsId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo.GoodsInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo.GoodsInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo.GoodsInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // A null instance makes this read throw NullReferenceException.
            var result_of_this_method = instance_of_this_method.goodsId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Mirrors get_goodsId_0, except that buyTimes is read from the instance.
        /// </summary>
        static StackObject* get_buyTimes_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo.GoodsInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo.GoodsInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo.GoodsInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.buyTimes;

            // The Integer tag tells the interpreter to read Value as an int.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
