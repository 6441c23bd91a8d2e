using System;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetPersonBossInfoResponse_Binding_BossInfoList_Binding
    {
        /// <summary>
        /// Binds the fightId and bossOverPlusHp getters of BossInfoList for direct access from
        /// hotfix scripts.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Only public members declared directly on BossInfoList are matched.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse.BossInfoList);
            // An empty type list selects the parameterless getter.
            args = new Type[]{};
            method = type.GetMethod("get_fightId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fightId_0);

            args = new Type[]{};
            method = type.GetMethod("get_bossOverPlusHp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_bossOverPlusHp_1);

        }
    }
}
