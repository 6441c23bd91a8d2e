using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UIGameRadioItemCtrl_Binding
    {
        /// <summary>
        /// Only the Index property getter is redirected; properties compile to get_ methods, which
        /// is why the getter is looked up by that name.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::UIGameRadioItemCtrl);

            args = new Type[]{};
            method = type.GetMethod("get_Index", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Index_0);
        }
    }
}
