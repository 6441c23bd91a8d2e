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
    unsafe partial class HeroSkinServerMessage_Binding
    {
        /// <summary>
        /// Registers the redirection for SendHeroChangeSkinRequest. The argument types must match
        /// the method's parameters exactly, String, Int32, String in that order, or the lookup will
        /// not find the method.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodInfo method;
            Type[] args;
            Type type = typeof(HeroSkinServerMessage);

            // The order matters: a different parameter order would select a different overload or
            // none.
            args = new Type[]{typeof(System.String), typeof(System.Int32), typeof(System.String)};
            method = type.GetMethod("SendHeroChangeSkinRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SendHeroChangeSkinRequest_0);

        }



    }
}
