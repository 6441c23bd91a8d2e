/*
 * Lets interpreted ILRuntime code call PlayMapWanMeiOrNewIcon.onShowOrHideWanmeiIcon(int)
 * directly. Register finds the method by its exact signature and installs the redirection. The
 * redirection pops the int and the instance off the interpreter stack and invokes the method.
 */
using System;
using System.Reflection;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PlayMapWanMeiOrNewIcon_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts matching to members declared on this type, not inherited
            // ones.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(PlayMapWanMeiOrNewIcon);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("onShowOrHideWanmeiIcon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, onShowOrHideWanmeiIcon_0);


        }

        /// <summary>
        /// The stack holds two slots: the instance at esp-2 and the int at esp-1. Returning esp-2
        /// pops both, and nothing is pushed for the void result.
        /// </summary>
        static StackObject* onShowOrHideWanmeiIcon_0(ILIntepreter __intp, StackObject* __esp, System.Collections.Generic.IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int is stored inline in Value, so it is read directly and its slot needs no Free.
            System.Int32 @_isShowType = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The instance slot holds a managed reference, so it is resolved through __mStack and
            // then freed.
            PlayMapWanMeiOrNewIcon instance_of_this_method = (PlayMapWanMeiOrNewIcon)typeof(PlayMapWanMeiOrNewIcon).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.onShowOrHideWanmeiIcon(@_isShowType);

            return __ret;
        }
    }
}
