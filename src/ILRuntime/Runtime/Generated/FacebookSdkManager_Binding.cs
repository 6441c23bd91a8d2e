/*
 * Lets interpreted ILRuntime code call FacebookSdkManager.Execute directly. Register finds the
 * method by its exact parameter list and points the interpreter at Execute_0. Execute_0 takes the
 * instance and two arguments off the interpreter stack, makes the native call and leaves nothing
 * behind. The redirection exists only once Register has been called on the AppDomain.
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
    using System.Reflection;
    using global::ILRuntime.Runtime;

    internal class FacebookSdkManager_Binding
    {
        public FacebookSdkManager_Binding()
        {
        }

        public unsafe static void Register(AppDomain app)
        {
            BindingFlags flag = (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
            MethodBase method;
            Type[] argsType;
            Type type = typeof(global::FacebookSdkManager);
            argsType = new Type[] { typeof(global::FB_SDK_TYPE), typeof(object[]) };
            // The lookup matches the declared FB_SDK_TYPE and object[] parameters, so an overload
            // with other parameter types is not picked. DeclaredOnly leaves out members inherited
            // from base classes.
            method = type.GetMethod("Execute", flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, Execute_0);

        }

        static unsafe StackObject* Execute_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The call used three slots, because arguments are pushed in order after the instance:
            // the instance at esp-3, t at esp-2 and params at esp-1. Execute returns nothing, so
            // handing back esp-3 pops all three.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Object[] @params = (System.Object[])typeof(System.Object[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Each slot read as an object is freed once its value is taken, which releases its
            // entry in the managed stack.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::FB_SDK_TYPE t = (global::FB_SDK_TYPE)typeof(global::FB_SDK_TYPE).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::FacebookSdkManager instance_of_this_method = (global::FacebookSdkManager)typeof(global::FacebookSdkManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Execute(t, @params);

            return __ret;
        }


    }
}
