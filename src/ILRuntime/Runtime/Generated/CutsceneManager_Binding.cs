/*
 * Redirects the instance method CutsceneManager.PlayCutsceneBegin so interpreted code calls it
 * without reflection. Register finds the overload that takes an Action, a String and two Int32
 * values. The handler unpacks those four arguments plus the instance from the interpreter stack
 * before making the call.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class CutsceneManager_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(CutsceneManager);
            args = new Type[]{typeof(System.Action), typeof(System.String), typeof(System.Int32), typeof(System.Int32)};
            method = type.GetMethod("PlayCutsceneBegin", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, PlayCutsceneBegin_0);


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
    unsafe partial class CutsceneManager_Binding
    {
        static StackObject* PlayCutsceneBegin_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Five slots are consumed, the instance and four arguments, and the method is void. So
            // __ret, five below esp, becomes the new stack top and nothing is pushed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Arguments come off the stack in reverse: _need_dan_mu is the last parameter and sits
            // on top at esp-1, with the instance deepest at esp-5.
            System.Int32 @_need_dan_mu = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // Both Int32 arguments are read inline from Value without Free, unlike the object
            // arguments below.
            System.Int32 @_finish_save = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.String @_cutscene_name = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            // CheckCLRTypes converts the stack value to the System.Action type that
            // PlayCutsceneBegin declares for _func.
            System.Action @_func = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            CutsceneManager instance_of_this_method = (CutsceneManager)typeof(CutsceneManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The call restores the declared order: _func, _cutscene_name, _finish_save, then
            // _need_dan_mu.
            instance_of_this_method.PlayCutsceneBegin(@_func, @_cutscene_name, @_finish_save, @_need_dan_mu);

            return __ret;
        }
    }
}
