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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetTeamAwardResponse_Binding
    {
        static CLRRedirectionDelegate redirection_0;

        static CLRRedirectionDelegate redirection_1;

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            // Redirects the itemId and itemNum getters; their handlers are declared in another
            // part of this partial class.
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetTeamAwardResponse);
            args = new Type[]{};
            method = type.GetMethod("get_itemId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_itemId_0);

            args = new Type[]{};
            method = type.GetMethod("get_itemNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_itemNum_1);

        }
    }
}
