namespace ILRuntime.Runtime.Generated
{
    using global::ILRuntime.CLR.Method;
    using global::ILRuntime.CLR.Utils;
    using global::ILRuntime.Runtime.Enviorment;
    using global::ILRuntime.Runtime.Intepreter;
    using global::ILRuntime.Runtime.Stack;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using global::ILRuntime.Runtime;

    internal partial class GachaServerMessage_Binding
    {
        public GachaServerMessage_Binding()
        {
        }

        public unsafe static void Register(AppDomain app)
        {
            // Gacha takes an int, a bool callback and a second int. This order must match the
            // declared signature exactly, or the lookup misses.
            BindingFlags flag = (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
            MethodBase method;
            Type[] argsType;
            Type type = typeof(global::GachaServerMessage);
            argsType = new Type[] { typeof(System.Int32), typeof(Action<System.Boolean>), typeof(System.Int32) };
            method = type.GetMethod("Gacha", flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, Gacha_0);

        }


    }
}
