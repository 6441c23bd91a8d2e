using System;
using System.Reflection;

using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_Binding_SubShopInfo_Binding_GoodsInfo_Binding
    {
        /// <summary>
        /// This registers the goodsId and buyTimes getters. Both handlers are in the other part of
        /// this partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
            System.Type type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_SubShopInfo_GoodsInfo = typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoResponse.SubShopInfo.GoodsInfo);
            Type[] args;
            args = new Type[]{};
            // GoodsInfo is nested two levels deep, so the typeof path has to match the nesting
            // exactly.
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_SubShopInfo_GoodsInfo.GetMethod("get_goodsId", flag, null, args, null), get_goodsId_0);
            
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllShopInfoResponse_SubShopInfo_GoodsInfo.GetMethod("get_buyTimes", flag, null, args, null), get_buyTimes_1);
        }
    }
}
