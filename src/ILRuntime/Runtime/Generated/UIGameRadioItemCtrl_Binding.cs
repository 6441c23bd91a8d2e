/*
 * Sends reads of UIGameRadioItemCtrl.Index from interpreted code to a handler that calls the
 * native property getter. Register finds the getter by its method name, get_Index, with no
 * parameters. The handler, held in a second partial piece of this class, pops the instance and
 * leaves the result on the stack as an integer.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UIGameRadioItemCtrl_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::UIGameRadioItemCtrl);

            args = new Type[]{};
            // A property getter compiles to a method named get_ plus the property name, so
            // redirecting get_Index covers every interpreted read of Index.
            method = type.GetMethod("get_Index", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Index_0);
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
    unsafe partial class UIGameRadioItemCtrl_Binding
    {
        /// <summary>
        /// Unlike the void handlers, this one overwrites the instance slot with the result and
        /// returns __ret + 1. The instance is popped and one integer is pushed in its place.
        /// </summary>
        static StackObject* get_Index_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            UIGameRadioItemCtrl instance_of_this_method = (UIGameRadioItemCtrl)typeof(UIGameRadioItemCtrl).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Index;

            // The slot is tagged Integer so the interpreter reads Value as an int rather than as
            // an object index.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
