/*
 * Redirects the Notification constructor that takes an Int32 and an object. Interpreted code that
 * builds a Notification then gets a native instance created by the handler below. Register must be
 * called on the AppDomain before scripts construct Notification.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe partial class Notification_Binding
    {

        static CLRRedirectionDelegate ctorRedirection;

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Notification);
            // The second parameter is matched as exactly object, so an overload with a narrower
            // second parameter type would not be selected here.
            args = new Type[] { typeof(System.Int32), typeof(object) };
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


    }
}

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class Notification_Binding
    {
        /// <summary>
        /// A constructor call has no instance slot. type sits at esp minus 2 and body at esp minus
        /// 1, and the new Notification is pushed into type's slot, so two arguments become one
        /// result.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // body is read first because it lies on top. Its managed-stack entry is freed before
            // the result is pushed.
            System.Object @body = (System.Object)typeof(System.Object).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @type = ptr_of_this_method->Value;

            var result_of_this_method = new Notification(@type, @body);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
