using System;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_InitiateDiscussionResponse_Binding_TeamInfo_Binding
    {
        /// <summary>
        /// The four TeamInfo getters are registered here, and their handlers live in another part
        /// of this partial class. Each lookup needs an exact, parameterless name match.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            method = typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo).GetMethod("get_heroId", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_heroId_0);

            method = typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo).GetMethod("get_heroSkin", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_heroSkin_1);

            method = typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo).GetMethod("get_heroLevel", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_heroLevel_2);

            // A whitespace-only line follows this registration. The missing handler numbering
            // between getters stays consistent with suffixes 0 to 3.
            method = typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo).GetMethod("get_rebirth", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_rebirth_3);
            
        }
    }
}
