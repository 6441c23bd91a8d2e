using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetHerosResponse_Binding_RedPoint_Binding
    {
        /// <summary>
        /// Binds only the id getter of RedPoint. The get_id_0 handler is declared in another part
        /// of this partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetHerosResponse.RedPoint);

            args = new Type[]{};
            method = type.GetMethod("get_id", flags, null, args, null);
            // If get_id_0 were left out of the other part of this class, the build would fail, not
            // the registration.
            app.RegisterCLRMethodRedirection(method, get_id_0);
        }
    }
}
