using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;
#if DEBUG && !DISABLE_ILRUNTIME_DEBUG
using AutoList = ILRuntime.Other.UncheckedList<object>;
#else
using AutoList = System.Collections.Generic.List<object>;
#endif
namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_TeamAttackOptResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.TeamAttackOptResponse);
            args = new Type[0];
            method = type.GetMethod("get_optType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_optType_0);
            args = new Type[0];
            method = type.GetMethod("get_teamAttackId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackId_1);

        }


    }
}
