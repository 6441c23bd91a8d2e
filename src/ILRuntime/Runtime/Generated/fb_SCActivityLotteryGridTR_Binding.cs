using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    partial class fb_SCActivityLotteryGridTR_Binding
    {
        public unsafe fb_SCActivityLotteryGridTR_Binding()
        {
        }

        /// <summary>
        /// Registers a single redirection, for the id getter. Other members of
        /// fb.SCActivityLotteryGridTR get none from this class.
        /// </summary>
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(fb.SCActivityLotteryGridTR);
            args = new Type[]{};
            // The handler passed below must keep the _0 suffix to match this registration.
            method = type.GetMethod("get_id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_id_0);
        }



    }
}
