/*
 * Hooks GachaPageData into the AppDomain's memberwise-clone and default-instance registries, so
 * both operations go to the two delegates given here rather than through reflection.
 */
namespace ILRuntime.Runtime.Generated
{
    using global::ILRuntime.CLR.Method;
    using global::ILRuntime.CLR.Utils;
    using global::ILRuntime.Runtime.Enviorment;
    using AppDomain = global::ILRuntime.Runtime.Enviorment.AppDomain;
    using global::ILRuntime.Runtime.Intepreter;
    using global::ILRuntime.Runtime.Stack;
    using System;
    using System.Collections.Generic;
    using global::ILRuntime.Runtime;

    internal class GachaPageData_Binding
    {
        public GachaPageData_Binding()
        {
        }

        public static void Register(AppDomain app)
        {
            Type type = typeof(global::GachaPageData);
            app.RegisterCLRMemberwiseClone(type, PerformMemberwiseClone);
            // Each time this factory is invoked, it builds a default instance with the public
            // parameterless constructor.
            app.RegisterCLRCreateDefaultInstance(type, () => new global::GachaPageData());
        }

        static object PerformMemberwiseClone(ref object o)
        {
            GachaPageData result_of_this_method;
            result_of_this_method = new GachaPageData();
            result_of_this_method = (GachaPageData)o;
            return result_of_this_method;
        }
    }
}
