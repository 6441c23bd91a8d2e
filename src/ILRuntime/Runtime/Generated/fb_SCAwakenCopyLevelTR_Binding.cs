using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    partial class fb_SCAwakenCopyLevelTR_Binding
    {
        /// <summary>
        /// Partial class; this part contributes the constructor and Register.
        /// </summary>
        public unsafe fb_SCAwakenCopyLevelTR_Binding()
        {
        }

        /// <summary>
        /// Registers one redirection, for the id getter of fb.SCAwakenCopyLevelTR.
        /// </summary>
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(fb.SCAwakenCopyLevelTR);
            args = new Type[]{};
            // DeclaredOnly means only a getter declared on this type itself matches.
            method = type.GetMethod("get_id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_id_0);
        }



    }
}
