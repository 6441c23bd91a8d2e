using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetFightTeamResponse_Binding_FightTeam_Binding_Hero_Binding
    {
        /// <summary>
        /// Maps the heroId, level and rebirth getters of the nested Hero type. The nested type is
        /// named through its full path, so moving Hero out of FightTeam breaks this typeof.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam.Hero);
            args = new Type[]{};
            // Each name must match a parameterless, publicly declared getter. Otherwise GetMethod
            // yields null.
            method = type.GetMethod("get_heroId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_heroId_0);
            args = new Type[]{};
            method = type.GetMethod("get_level", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_level_1);
            args = new Type[]{};
            method = type.GetMethod("get_rebirth", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rebirth_2);

        }


    }
}
