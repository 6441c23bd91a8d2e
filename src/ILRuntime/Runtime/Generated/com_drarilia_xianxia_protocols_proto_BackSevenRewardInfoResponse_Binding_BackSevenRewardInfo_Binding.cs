using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_BackSevenRewardInfoResponse_Binding_BackSevenRewardInfo_Binding
    {
        /// <summary>
        /// Registers day and sevenRewardState of the nested BackSevenRewardInfo type. The handlers
        /// are defined in another part of this partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse.BackSevenRewardInfo);
            args = new Type[]{};
            method = type.GetMethod("get_day", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_day_0);
            args = new Type[]{};
            method = type.GetMethod("get_sevenRewardState", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_sevenRewardState_1);

        }

    }
}
