using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_AwardIndication_Binding_Award_Binding
    {
        /// <summary>
        /// Registers itemId and itemNum of the nested Award type. The handlers are defined in
        /// another part of this partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.AwardIndication.Award);
            args = new Type[]{};
            method = type.GetMethod("get_itemId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_itemId_0);
            args = new Type[]{};
            method = type.GetMethod("get_itemNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_itemNum_1);

        }

    }
}
