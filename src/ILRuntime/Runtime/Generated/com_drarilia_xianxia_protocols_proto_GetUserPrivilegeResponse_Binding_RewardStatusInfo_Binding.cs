using System;
using System.Reflection;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime;
namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetUserPrivilegeResponse_Binding_RewardStatusInfo_Binding
    {
        static CLRRedirectionDelegate redirection_0;

        static CLRRedirectionDelegate redirection_1;

        static CLRRedirectionDelegate redirection_2;

        static CLRRedirectionDelegate redirection_3;

        static CLRRedirectionDelegate redirection_4;

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetUserPrivilegeResponse.RewardStatusInfo);
            // Setters are registered before getters; registration order does not matter, because
            // each redirection is keyed by its own MethodBase.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_exclusiveStatus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_exclusiveStatus_0);

            // Both status setters take Int32, so a value written from a script must fit in int and
            // is not range-checked here.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_directRewardStatus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_directRewardStatus_1);

            // The vipLevel getter is bound but no setter is, so scripts can only read the level
            // through this binding.
            args = new Type[]{};
            method = type.GetMethod("get_vipLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_vipLevel_2);

            args = new Type[]{};
            method = type.GetMethod("get_directRewardStatus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_directRewardStatus_3);

            args = new Type[]{};
            method = type.GetMethod("get_exclusiveStatus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_exclusiveStatus_4);

        }
    }
}
