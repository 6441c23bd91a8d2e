/*
 * Routes interpreted calls to two instance methods of a native GoogleSdkManager,
 * Execute(GG_SDK_TYPE, object[]) and GooglePayCallBack(string), through direct stack handlers.
 * Register resolves both by exact parameter types. Each handler reads its arguments from esp
 * downward, last argument first, converting each with CheckCLRTypes and freeing its slot. It then
 * reads the instance from the deepest slot and calls the method. Neither method returns a value,
 * so each handler returns the lowest slot it consumed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GoogleSdkManager_Binding
    {
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_Execute_0;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_GooglePayCallBack_1;

        public GoogleSdkManager_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;

            Type[] args;
            Type type = typeof(GoogleSdkManager);
            // The second parameter must be exactly object[]; the array is handed on as one
            // argument and is not spread.
            args = new Type[] { typeof(GG_SDK_TYPE), typeof(System.Object[]) };
            method = type.GetMethod("Execute", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Execute_0);
            args = new Type[] { typeof(System.String) };
            method = type.GetMethod("GooglePayCallBack", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GooglePayCallBack_1);
        }


        static ILRuntime.Runtime.Stack.StackObject* Execute_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Three slots (array, SDK type and instance) are consumed and nothing is pushed, so
            // the new top is esp minus 3.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The object[] argument was pushed last and sits at esp minus 1; Execute receives
            // whatever array the script passed.
            System.Object[] args = (System.Object[])typeof(System.Object[]).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            // The GG_SDK_TYPE argument sits one slot below the array.
            GG_SDK_TYPE type = (GG_SDK_TYPE)typeof(GG_SDK_TYPE).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            // The instance is deepest, at esp minus 3, and is read only after both arguments.
            GoogleSdkManager instance_of_this_method = (GoogleSdkManager)typeof(GoogleSdkManager).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Execute(type, args);

            return __ret;
        }

        static ILRuntime.Runtime.Stack.StackObject* GooglePayCallBack_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Two slots, the string and the instance, are popped and nothing is pushed.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // orderInfo is the only argument; it is converted to String before its slot is freed
            // and is passed to GooglePayCallBack unchanged.
            System.String orderInfo = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            GoogleSdkManager instance_of_this_method = (GoogleSdkManager)typeof(GoogleSdkManager).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.GooglePayCallBack(orderInfo);

            return __ret;
        }

    }
}
