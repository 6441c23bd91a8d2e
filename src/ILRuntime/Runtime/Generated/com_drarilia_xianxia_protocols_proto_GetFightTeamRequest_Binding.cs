using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetFightTeamRequest_Binding
    {
        /// <summary>
        /// Exposes the parameterless constructor and the fightId setter, so scripts can build the
        /// request without reflection.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamRequest);
            // The setter is matched by its single Int32 parameter. A change to the field's type
            // makes GetMethod return null.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_fightId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fightId_0);
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }
        /// <summary>
        /// Constructor handler. It takes no arguments, so nothing is popped.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.GetFightTeamRequest();
            // Minus(__esp, 0) is the current top, so the new request is pushed as a fresh entry
            // rather than replacing an argument.
            return ILIntepreter.PushObject(ILIntepreter.Minus(__esp, 0), __mStack, result_of_this_method);
        }


    }
}
