using System;
using System.Reflection;
using System.Linq;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe partial class MidMapSingleItem_Binding
    {

        /// <summary>
        /// Only SetMeshAlpha(bool, float) is redirected; other members of MidMapSingleItem still go
        /// through reflection.
        /// </summary>
        static CLRRedirectionDelegate setMeshAlphaRedirection;

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::MidMapSingleItem);
            args = new Type[] { typeof(System.Boolean), typeof(System.Single) };
            method = type.GetMethod("SetMeshAlpha", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetMeshAlpha_0);
        }


    }
}
