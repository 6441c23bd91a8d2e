using System;
using System.Reflection;
using System.Linq;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class ScrollViewSize_Binding
    {
        /// <summary>
        /// Redirects the four ScrollViewSize sizing methods, each taking (float, int), to static
        /// stubs defined in another part of this partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // 30 covers public, non-public, instance and static members.
            BindingFlags flag = (BindingFlags)(30);
            MethodBase method;
            Type[] args;
            Type type = typeof(ScrollViewSize);
            // Each lookup needs the (Single, Int32) order exactly; swapping the host parameters
            // breaks every entry here.
            args = new Type[]{typeof(System.Single), typeof(System.Int32)};
            method = type.GetMethod("setScrollViewTotalWidth", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, setScrollViewTotalWidth_0);
            args = new Type[]{typeof(System.Single), typeof(System.Int32)};
            method = type.GetMethod("SetScrollViewTotalHeightByTotalHeight", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetScrollViewTotalHeightByTotalHeight_1);
            args = new Type[]{typeof(System.Single), typeof(System.Int32)};
            method = type.GetMethod("setScrollViewTotalWidthByGrid", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, setScrollViewTotalWidthByGrid_2);
            args = new Type[]{typeof(System.Single), typeof(System.Int32)};
            method = type.GetMethod("setScrollViewTotalHeightByGrid", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, setScrollViewTotalHeightByGrid_3);
        }
    }
}
