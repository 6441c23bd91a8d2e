using System;
using System.Reflection;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Exposes the map icon's completion badge toggle to interpreted scripts.
    /// </summary>
    unsafe class PlayMapWanMeiOrNewIcon_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(PlayMapWanMeiOrNewIcon);
            // The method is matched by a single Int32 parameter. A different native parameter type
            // makes GetMethod return null.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("onShowOrHideWanmeiIcon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, onShowOrHideWanmeiIcon_0);


        }


    }
}
