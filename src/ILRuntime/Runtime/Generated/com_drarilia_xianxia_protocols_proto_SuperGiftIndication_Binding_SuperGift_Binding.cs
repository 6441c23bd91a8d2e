using System;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_SuperGiftIndication_Binding_SuperGift_Binding
    {
        /// <summary>
        /// Redirects the three getters of the nested SuperGift type. The handlers are defined in
        /// another part of this partial class, and no constructor is redirected.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            Type[] args;
            // The nested type is named with a dot in C#. The file and class names join the parts
            // with underscores only.
            Type type = typeof(com.drarilia.xianxia.protocols.proto.SuperGiftIndication.SuperGift);
            args = new Type[]{};
            method = type.GetMethod("get_giftId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_giftId_0);
            args = new Type[]{};
            method = type.GetMethod("get_endTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_endTime_1);
            args = new Type[]{};
            method = type.GetMethod("get_buyTimes", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_buyTimes_2);

        }
    }
}
