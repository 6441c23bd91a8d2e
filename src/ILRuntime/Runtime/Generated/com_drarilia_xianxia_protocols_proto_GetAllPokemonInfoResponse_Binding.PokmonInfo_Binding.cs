using System;
using System.Reflection;

using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllPokemonInfoResponse_Binding_PokmonInfo_Binding
    {
        /// <summary>
        /// This registers only the id getter. get_id_0 is not in this file, so the class depends on
        /// its other partial part.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
            System.Type type_com_drarilia_xianxia_protocols_proto_GetAllPokemonInfoResponse_PokmonInfo = typeof(com.drarilia.xianxia.protocols.proto.GetAllPokemonInfoResponse.PokmonInfo);
            Type[] args;
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllPokemonInfoResponse_PokmonInfo.GetMethod("get_id", flag, null, args, null), get_id_0);
        }
    }
}
