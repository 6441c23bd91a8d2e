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

        /// <summary>
        /// Registers the three getters of the nested reward entry type; each is looked up with an
        /// empty argument list because property getters take no parameters.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase info;
            Type[] args;
            // The nested type is named through its containing response type, so renaming either
            // type breaks this lookup.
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
