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
    unsafe partial class com_drarilia_xianxia_protocols_proto_InviteCodeMissionResponse_Binding_Mission_Binding
    {
        /// <summary>
        /// Registers three getters and the status setter. Handlers are defined in another part of
        /// this partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission).GetMethod("get_schedule", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_schedule_0);

            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission).GetMethod("get_missionId", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_missionId_1);

            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission).GetMethod("get_status", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_status_2);

            // set_status is looked up with an Int32 parameter. A change to the field's type breaks
            // this match.
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.Mission).GetMethod("set_status", flag, null, new Type[] { typeof(System.Int32) }, null);
            app.RegisterCLRMethodRedirection(method, set_status_3);
            
        }
    }
}
