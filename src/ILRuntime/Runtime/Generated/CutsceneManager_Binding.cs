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
    unsafe partial class CutsceneManager_Binding
    {
        /// <summary>
        /// Redirects PlayCutsceneBegin; the handler is in another part of this partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(CutsceneManager);
            // Parameter order must stay Action, string, int, int to match the host overload.
            args = new Type[]{typeof(System.Action), typeof(System.String), typeof(System.Int32), typeof(System.Int32)};
            method = type.GetMethod("PlayCutsceneBegin", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, PlayCutsceneBegin_0);


        }



    }
}
