using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_ActivityHeroCopyInfoResponse_Binding_HeroCopyFight_Binding
    {
        /// <summary>
        /// Registers getters for the nested HeroCopyFight type; the handlers are defined in another
        /// part of this partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            // The nested type is looked up through its enclosing response class, so moving it out
            // of that class changes this typeof.
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse.HeroCopyFight);
            args = new Type[]{};
            method = type.GetMethod("get_heroCopyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_heroCopyId_0);
            args = new Type[]{};
            method = type.GetMethod("get_sortId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_sortId_1);
        }
    }
}
