/*
 * Lets interpreted code read the sceneName and icon getters of fb.SCExpeditionFightTR through
 * stack-level handlers. Register looks both getters up by reflection and pairs them with their
 * handlers. Each handler replaces the instance in the top stack slot with an object result pushed
 * through __mStack.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Unlike the partial bindings, all of this class is declared in this one place.
    /// </summary>
    unsafe class fb_SCExpeditionFightTR_Binding
    {

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate sceneNameRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate iconRedirection;

        public fb_SCExpeditionFightTR_Binding()
        {
        }

        /// <summary>
        /// get_sceneName_0 is registered first and get_icon_1 second, which matches their suffixes.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain  app)
        {
            BindingFlags lPF = BindingFlags.DeclaredOnly | BindingFlags.Instance |
                BindingFlags.Static | BindingFlags.Public;
            MethodBase mB;
            Type[] lIT;
            Type lTT = typeof(fb.SCExpeditionFightTR);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_sceneName", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_sceneName_0);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_icon", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_icon_1);
        }

        static ILRuntime.Runtime.Stack.StackObject* get_sceneName_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The instance and the result share the slot at esp minus one, so the call leaves the
            // stack height unchanged.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCExpeditionFightTR instance_of_this_method = (fb.SCExpeditionFightTR)typeof(fb.SCExpeditionFightTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.sceneName;
            // The result is stored through __mStack with boxing off, and the returned pointer is
            // the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Same steps as get_sceneName_0, reading icon.
        /// </summary>
        static ILRuntime.Runtime.Stack.StackObject* get_icon_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCExpeditionFightTR instance_of_this_method = (fb.SCExpeditionFightTR)typeof(fb.SCExpeditionFightTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.icon;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }


    }
}
