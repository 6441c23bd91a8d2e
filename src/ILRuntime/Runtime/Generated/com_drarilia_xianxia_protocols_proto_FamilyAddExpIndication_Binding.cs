using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyAddExpIndication_Binding
    {
        /// <summary>
        /// Binds level and exp getters; the stubs named here must be defined in another part of
        /// this partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.FamilyAddExpIndication);
            args = new Type[]{};
            method = type.GetMethod("get_level", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_level_0);

            args = new Type[]{};
            method = type.GetMethod("get_exp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_exp_1);


        }
    }
}
