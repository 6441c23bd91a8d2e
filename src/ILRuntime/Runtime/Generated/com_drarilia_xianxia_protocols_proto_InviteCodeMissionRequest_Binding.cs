/*
 * Redirects the parameterless InviteCodeMissionRequest constructor, so that `new` in ILRuntime
 * script code builds the CLR object directly and pushes it onto the interpreter's evaluation
 * stack.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_InviteCodeMissionRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            // An empty argument-type array makes GetConstructor pick the parameterless
            // constructor.
            args = new Type[]{};
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionRequest).GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Builds a new request and pushes it; it reads no arguments from the stack.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With no arguments to consume, the object goes at the current top. With __esp at 2,
            // the object is written to slot 2 and slot 3 is returned.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.InviteCodeMissionRequest();
            // PushObject stores the reference in __mStack, points the slot at it, and returns the
            // position just past it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
