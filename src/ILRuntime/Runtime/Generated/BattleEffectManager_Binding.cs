/*
 * Redirects interpreted ILRuntime calls to the static BattleEffectManager.PlayEffect(GameObject)
 * so they run it directly. PlayEffect_0 pops the single GameObject argument off the interpreter
 * stack, calls the method, and returns the adjusted stack pointer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class BattleEffectManager_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::BattleEffectManager);
            // This type array picks only the PlayEffect overload that takes one GameObject.
            args = new Type[]{typeof(UnityEngine.GameObject)};
            method = type.GetMethod("PlayEffect", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, PlayEffect_0);

        }




        static StackObject* PlayEffect_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The one argument sits at esp minus 1. PlayEffect returns nothing, so that slot
            // becomes the new stack top once the argument is consumed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The slot's value is checked against GameObject before the cast, and Free then
            // releases the slot after it has been read.
            UnityEngine.GameObject @effect = (UnityEngine.GameObject)typeof(UnityEngine.GameObject).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            global::BattleEffectManager.PlayEffect(@effect);

            return __ret;
        }


    }
}
