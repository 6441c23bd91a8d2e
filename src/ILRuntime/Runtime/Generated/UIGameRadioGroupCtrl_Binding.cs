/*
 * Routes four interpreted calls on UIGameRadioGroupCtrl to the native methods: Init,
 * SetRadioSelectIndexDefault, SetRadioSelectIndex and SetOpen. Register resolves each one by name
 * and exact parameter types and pairs it with a handler; the handlers are split between two
 * partial pieces of one class. Each handler reads arguments off the interpreter stack from the
 * last argument, at __esp minus 1, back to the instance, which sits deepest. It then calls the
 * native method. Because none of the four return a value, each handler returns the pointer of the
 * instance slot, which pops the arguments and the instance together.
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
    unsafe partial class UIGameRadioGroupCtrl_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::UIGameRadioGroupCtrl);

            // The types must match Init's parameters in order (int, string[], bool, float,
            // ParamEventDelegate); GetMethod matches on the full list.
            args = new Type[]{typeof(System.Int32), typeof(System.String[]), typeof(System.Boolean), typeof(System.Single), typeof(global::ParamEventDelegate)};
            method = type.GetMethod("Init", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Init_0);

            args = new Type[]{};
            method = type.GetMethod("SetRadioSelectIndexDefault", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetRadioSelectIndexDefault_1);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("SetRadioSelectIndex", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetRadioSelectIndex_2);

            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("SetOpen", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetOpen_3);
        }


        /// <summary>
        /// The only stack value is the instance, so the result pointer and the instance slot are
        /// both __esp minus 1.
        /// </summary>
        static StackObject* SetRadioSelectIndexDefault_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UIGameRadioGroupCtrl instance_of_this_method = (global::UIGameRadioGroupCtrl)typeof(global::UIGameRadioGroupCtrl).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free releases the object slot only after ToObject has read the instance out of it.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetRadioSelectIndexDefault();

            // Returning the instance slot's address removes the instance from the stack and pushes
            // nothing, matching a method with no return value.
            return __ret;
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
    unsafe partial class UIGameRadioGroupCtrl_Binding
    {
        static StackObject* Init_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Five arguments plus the instance take six slots, so the stack is reset to __esp
            // minus 6 once Init has run.
            StackObject* __ret = ILIntepreter.Minus(__esp, 6);

            // The delegate, the last parameter, is on top, and the instance is six slots down.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ParamEventDelegate @clickBtnEvent = (ParamEventDelegate)typeof(ParamEventDelegate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // Value holds the float's bit pattern, and reading it through a float pointer keeps
            // those bits; a width of 1.5 pushed by the caller arrives here as 1.5, not as a
            // converted integer.
            System.Single @compUIWidth = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // Only a stored 1 yields true; 0 or any other value yields false.
            System.Boolean @useUIDefaultWidth = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            // The array, the delegate and the instance are object references and are freed after
            // reading. The int, bool and float at offsets 2, 3 and 5 live inline in Value and are
            // left alone.
            System.String[] @contents = (System.String[])typeof(System.String[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            System.Int32 @defaultSelectIndex = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 6);
            UIGameRadioGroupCtrl instance_of_this_method = (UIGameRadioGroupCtrl)typeof(UIGameRadioGroupCtrl).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Arguments are passed in declared order, the reverse of the order they were read off
            // the stack.
            instance_of_this_method.Init(@defaultSelectIndex, @contents, @useUIDefaultWidth, @compUIWidth, @clickBtnEvent);

            return __ret;
        }

        static StackObject* SetRadioSelectIndex_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // One argument plus the instance, so the stack is reset to __esp minus 2.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // index is passed straight through with no range check here; any bounds handling is up
            // to SetRadioSelectIndex.
            System.Int32 @index = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            UIGameRadioGroupCtrl instance_of_this_method = (UIGameRadioGroupCtrl)typeof(UIGameRadioGroupCtrl).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetRadioSelectIndex(@index);

            return __ret;
        }

        static StackObject* SetOpen_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Same rule as in Init: only a stored 1 becomes true.
            System.Boolean @isOpen = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            UIGameRadioGroupCtrl instance_of_this_method = (UIGameRadioGroupCtrl)typeof(UIGameRadioGroupCtrl).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetOpen(@isOpen);

            return __ret;
        }
    }
}
