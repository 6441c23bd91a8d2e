using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    internal partial class UnityEngine_Input_Binding
    {
        public UnityEngine_Input_Binding()
        {
        }

        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Lookups only see members declared on Input itself, so each name below must be
            // matched with its exact parameter types.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;

            var t = typeof(UnityEngine.Input);
            args = new Type[] { typeof(UnityEngine.KeyCode) };
            method = t.GetMethod("GetKeyDown", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetKeyDown_0);
            args = new Type[] { typeof(int) };
            method = t.GetMethod("GetMouseButton", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetMouseButton_1);
            // The property getter is found by its compiled name with an empty parameter list.
            args = new Type[] { };
            method = t.GetMethod("get_mousePosition", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mousePosition_2);
            args = new Type[] { typeof(int) };
            method = t.GetMethod("GetMouseButtonUp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetMouseButtonUp_3);
            args = new Type[] { typeof(int) };
            method = t.GetMethod("GetMouseButtonDown", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetMouseButtonDown_4);

        }

        unsafe static StackObject* get_mousePosition_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The getter takes no arguments, so nothing is popped and the result goes into the
            // slot at the current stack top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = UnityEngine.Input.mousePosition;

            // Vector3 is a struct, so passing it as object boxes it before it goes onto the
            // interpreter stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }
    }
}
