/*
 * Redirects two static CommonUIFactory methods so the ILRuntime interpreter calls them directly.
 * Each handler reads its arguments off the interpreter stack from the top down and converts them
 * to the CLR parameter types. It releases each object slot with Free and calls the real method. It
 * then leaves the stack pointer at the slot where the return value goes, or where the popped
 * arguments began.
 */
using System;
using System.Collections.Generic;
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
    unsafe class CommonUIFactory_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(CommonUIFactory);
            // The exact parameter types select one overload of CreatBgPanelByType, so a changed
            // parameter list on CommonUIFactory needs this array changed too.
            args = new Type[]{typeof(UnityEngine.GameObject), typeof(CommonBgPanel), typeof(System.Action), typeof(System.Action)};
            method = type.GetMethod("CreatBgPanelByType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CreatBgPanelByType_0);
            args = new Type[]{typeof(UnityEngine.GameObject)};
            method = type.GetMethod("PlayEnterAnim", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, PlayEnterAnim_1);


        }


        static StackObject* CreatBgPanelByType_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Four argument slots are consumed and there is no instance slot, since the method is
            // static. With goParent, bgType, OnOpenAnim and OnCloseBtn on the stack, goParent sits
            // at esp-4 and that slot becomes __ret for the result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            // The last parameter is on top of the stack, so arguments are read in reverse of the
            // call order.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Action @OnCloseBtn = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Action @OnOpenAnim = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            CommonBgPanel bgType = (CommonBgPanel)typeof(CommonBgPanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            UnityEngine.GameObject goParent = (UnityEngine.GameObject)typeof(UnityEngine.GameObject).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = CommonUIFactory.CreatBgPanelByType(goParent, bgType, @OnOpenAnim, @OnCloseBtn);

            // PushObject stores the result in the __ret slot and returns the pointer just above
            // it, which becomes the caller's new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* PlayEnterAnim_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            UnityEngine.GameObject goModel = (UnityEngine.GameObject)typeof(UnityEngine.GameObject).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            CommonUIFactory.PlayEnterAnim(goModel);

            // Returning __ret, the address of the only argument, pops it and pushes nothing,
            // because PlayEnterAnim has no result.
            return __ret;
        }



    }
}
